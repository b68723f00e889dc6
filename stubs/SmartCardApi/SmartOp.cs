// Stand-in for the signing library's terminal queries, over the token folder (Token.cs).
using log4net;

namespace tr.gov.galrebex.renvevik.esya.api.smartcard.pkcs11
{
    public static class SmartOp
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(SmartOp));

        /// <summary>The terminals are the tokens present.</summary>
        public static string[] getCardTerminals()
        {
            var terminals = Token.Names();
            log.Debug($"{terminals.Length} terminal bulundu.");
            return terminals;
        }

        /// <summary>The first slot of the card type's token, or -1 when that token isn't present.</summary>
        public static long findSlotNumber(CardType cardType)
        {
            var slots = Token.Slots(cardType.getName());
            return slots.Length == 0 ? -1 : slots[0];
        }
    }
}
