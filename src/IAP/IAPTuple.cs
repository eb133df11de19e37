/*
 * Holds in-app purchase receipt fields as settable strings; nothing here validates or fills them.
 */
namespace garvoVo.BaseLogic.IAP
{
    public class IAPToGarvoVoTuple
    {
        public string SeralizedReceipt { get; set; }

        public string GoogleSignature { get; set; }
        public string TransactionId { get; set; }
        public string Store { get; set; }
        public string Sku { get; set; }
    }
}
