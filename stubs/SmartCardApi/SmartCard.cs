// Stand-in for the signing library's slot queries on a token (Token.cs).
using iaik.pkcs.pkcs11.wrapper;

namespace tr.gov.galrebex.renvevik.esya.api.smartcard.pkcs11
{
    public class SmartCard
    {
        private readonly CardType cardType;

        public SmartCard(CardType cardType)
        {
            this.cardType = cardType;
        }

        public long[] getSlotList()
        {
            return Token.Slots(cardType.getName());
        }

        /// <summary>The description is zero-padded to the fixed PKCS#11 length.</summary>
        public CK_SLOT_INFO getSlotInfo(long slotId)
        {
            var text = $"{cardType.getName()} Slot {slotId}";
            var description = new char[64];
            text.CopyTo(0, description, 0, System.Math.Min(description.Length, text.Length));
            return new CK_SLOT_INFO { slotDescription = description };
        }
    }
}
