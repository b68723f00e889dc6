// Stand-in for the signing library's card types: here, the card types of the tokens present.
using System;
using System.Linq;

namespace tr.gov.galrebex.renvevik.esya.api.smartcard.pkcs11
{
    public class CardType
    {
        private readonly String name;

        private CardType(String name)
        {
            this.name = name;
        }

        public static CardType[] getCardTypes()
        {
            return Token.Names().Select(n => new CardType(n)).ToArray();
        }

        public String getName()
        {
            return name;
        }

        public override String ToString()
        {
            return name;
        }
    }
}
