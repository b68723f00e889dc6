/*
 * Checks the signing library's exception types. Each parameterless constructor takes its message
 * from the resource table, a given inner exception is kept, and CryptoRuntimeException derives
 * from ESYARuntimeException rather than CryptoException.
 */
using System;
using tr.gov.galrebex.renvevik.esya.api.common;
using tr.gov.galrebex.renvevik.esya.api.common.bundle;
using tr.gov.galrebex.renvevik.esya.api.crypto.exceptions;
using Xunit;

namespace ELedgerSignApp.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void CryptoExceptionsCarryTheirDefaultMessages()
        {
            Assert.Equal(Resource.message(Resource.INIT_EDILMIS), new AlreadyInitializedException().Message);
            Assert.Equal(Resource.message(Resource.ARGUMAN_BILINMIYOR), new ArgErrorException().Message);
            Assert.Equal(Resource.message(Resource.ARGUMAN_BILINMIYOR), new UnknownElement().Message);
            Assert.Equal(Resource.message(Resource.KRIPTO_GENEL_HATA), new CryptoRuntimeException().Message);
            Assert.Equal(tr.gov.galrebex.renvevik.esya.api.crypto.Resource.CMS_HATA, new CMSException().Message);
            // The resource key differs from its looked-up message, so the equalities above can't
            // pass just by echoing the key.
            Assert.NotEqual(Resource.INIT_EDILMIS, Resource.message(Resource.INIT_EDILMIS));

            var inner = new InvalidOperationException();
            var wrapped = new AlreadyInitializedException(inner);
            Assert.Equal(Resource.message(Resource.INIT_EDILMIS), wrapped.Message);
            Assert.Same(inner, wrapped.InnerException);
        }

        [Fact]
        public void CryptoRuntimeExceptionIsNotCaughtAsCryptoException()
        {
            Exception caught = null;
            try
            {
                // The inner catch for CryptoException must not take this exception; the outer
                // catch for ESYARuntimeException must.
                try { throw new CryptoRuntimeException(); }
                catch (CryptoException) { Assert.Fail("caught as CryptoException"); }
            }
            catch (ESYARuntimeException ex) { caught = ex; }
            Assert.IsType<CryptoRuntimeException>(caught);

            Assert.IsAssignableFrom<ESYAException>(new CMSException());
            // UnknownElement shares ArgErrorException's message but not its type.
            Assert.False(typeof(ArgErrorException).IsAssignableFrom(typeof(UnknownElement)));
        }
    }
}
