using System.Runtime.InteropServices;

namespace SDOv31
{
    /// <summary>
    /// Members take implicit values from 0 in the order listed, so inserting or reordering one
    /// changes every value after it.
    /// </summary>
    [ComVisible(true), Guid("1908A110-9E68-419F-9161-62CE283805B0")]
    public enum sdoBusinessTypes
    {
        btAgriculture,
        btMining,
        btConstruction,
        btManufacturingFoodTobaccoAlcoholAndRelatedProducts,
        btManufacturingOtherNonDurableGoodsClothing,
        btManufacturingDurableGoodsCars,
        btTransport,
        btCommunicationsElectricGasSanitary,
        btWholesaleDurableGoods,
        btWholesaleNonDurableGoods,
        btRetail,
        btAccountants,
        btFinanceInsuranceRealEstate,
        btBusinessServices,
        btGovernmentLegalAndEducation,
        btLeisureAndPersonalServices,
        btMembershipNonCommercial,
        btOther
    }

    /// <summary>
    /// Implicit values 0 to 6; sdoNoDiscount is 0, the default for an unset field.
    /// </summary>
    [ComVisible(true), Guid("C94807AF-7846-43B3-A26D-1D8099FE07BC")]
    public enum sdoDiscountType
    {
        sdoNoDiscount,
        sdoValueDiscount,
        sdoQtyDiscountA,
        sdoQtyDiscountB,
        sdoQtyDiscountC,
        sdoQtyDiscountD,
        sdoQtyDiscountE
    }

    /// <summary>
    /// Implicit values 0 to 2; order fixes the stored code.
    /// </summary>
    [ComVisible(true), Guid("4E7D8DD8-28E8-4DBF-8CE4-81C33543E33B")]
    public enum sdoInvoiceItemsType
    {
        sdoItemStock,
        sdoItemService,
        sdoItemQtyService
    }

    /// <summary>
    /// Implicit values from 0; a byte holds all of them, as INVOICE_TYPE_CODE does.
    /// </summary>
    [ComVisible(true), Guid("CC9D7C11-FB83-46D2-9F32-D43CDC98D3C1")]
    public enum sdoInvoiceTypes
    {
        sdoProductInvoice,
        sdoSopInvoice,
        sdoServiceInvoice,
        sdoProductCredit,
        sdoServiceCredit,
        sdoProductProforma,
        sdoProductQuotation,
        sdoServiceProforma,
        sdoServiceQuotation,
        sdoSopQuote,
        sdoPopQuote,
        sdoSopProforma,
        sdoPopProforma
    }

    /// <summary>
    /// Starts at 256 and counts up one at a time, so sdoLedgerPurchase is 257 and sdoLedgerNominal
    /// is 258; inserting a member shifts every later value.
    /// </summary>
    [ComVisible(true), Guid("83259F32-0953-46F8-88F5-9639F87DF89D")]
    public enum sdoLedgerTypes
    {
        sdoLedgerSales = 256,
        sdoLedgerPurchase,
        sdoLedgerNominal,
        sdoLedgerStockAdj,
        sdoLedgerBank,
        sdoLedgerInvoice,
        sdoLedgerCheck,
        sdoLedgerRepGen,
        sdoLedgerService,
        sdoLedgerCredit,
        sdoLedgerCashBook,
        sdoLedgerSop,
        sdoLedgerPop,
        sdoLedgerStock,
        sdoLedgerDoctor,
        sdoLedgerTranRec,
        sdoLedgerBills,
        sdoLedgerRecur,
        sdoLedgerSetup,
        sdoLedgerControl,
        sdoLedgerInsurance,
        sdoLedgerInvestment,
        /// <summary>
        /// The lower-case l is part of the member's name; renaming it breaks callers that use the
        /// name.
        /// </summary>
        sdoledgerDepreciation,
        sdoLedgerServiceCredit,
        sdoLedgerNone,
        sdoLedgerBatchSI,
        sdoLedgerBatchSC,
        sdoLedgerBatchPI,
        sdoLedgerBatchPC,
        sdoLedgerAsset,
        sdoLedgerContact,
        sdoLedgerAdjustment,
        sdoLedgerFinance,
        sdoLedgerAssist,
        sdoLedgerAccStatus,
        sdoLedgerRemittance,
        sdoLedgerPriceList,
        sdoLedgerPrice,
        sdoLedgerCompanyDelivery,
        sdoLedgerSalesDelivery,
        sdoLedgerPurchaseDelivery
    }

    /// <summary>
    /// Values are single bits, so they can be OR-ed as flags, for example Fincon plus Account is 5;
    /// 32 and bits 256 and 512 are not used.
    /// </summary>
    [ComVisible(true), Guid("99F677BF-CAF3-4B7D-B88E-0E4B1FBFAF86")]
    public enum sdoProgramType
    {
        sdoProgramFincon = 1,
        sdoProgramAccplus = 2,
        sdoProgramAccount = 4,
        sdoProgramBook = 8,
        sdoProgramInstant = 16,
        sdoProgramInstantplus = 64,
        sdoProgramClientMgr = 128,
        sdoProgramStartUp = 1024
    }

    /// <summary>
    /// sdoNotApplicable and sdoUnReconciled share the value 0, so a stored 0 cannot tell them
    /// apart, and converting 0 back to a name gives either one.
    /// </summary>
    [ComVisible(true), Guid("41ED917A-EF13-4978-8336-1A13E7099CA4")]
    public enum sdoReconcillationType
    {
        sdoNotApplicable = 0,
        sdoReconciled = 1,
        sdoUnReconciled = 0
    }

    //Do Not change enum values
    [ComVisible(true), Guid("E008C1AB-36BC-491A-A5F6-1367134F2B48")]
    public enum sdoTransactionType
    {
        /// <summary>
        /// Sales Invoice
        /// </summary>
        sdoSI = 1,
        /// <summary>
        /// Sales Credit
        /// </summary>
        sdoSC,
        /// <summary>
        /// Sales Receipt
        /// </summary>
        sdoSR,
        /// <summary>
        /// Sales Adjustment
        /// </summary>
        sdoSA,
        /// <summary>
        /// Sales Debit
        /// </summary>
        sdoSD,
        /// <summary>
        /// Purchase Invoice
        /// </summary>
        sdoPI,
        /// <summary>
        /// Purchase Credit
        /// </summary>
        sdoPC,
        /// <summary>
        /// Purchase Payment
        /// </summary>
        sdoPP,
        /// <summary>
        /// Purchase Adjustment 
        /// </summary>
        sdoPA,
        /// <summary>
        /// Purchase Debit
        /// </summary>
        sdoPD,
        /// <summary>
        /// Bank Payment
        /// </summary>
        sdoBP,
        /// <summary>
        /// Bank Receipt
        /// </summary>
        sdoBR,
        /// <summary>
        /// Cash Payment
        /// </summary>
        sdoCP,
        /// <summary>
        /// Cash Receipt
        /// </summary>
        sdoCR,
        /// <summary>
        /// Journal Debit
        /// </summary>
        sdoJD,
        /// <summary>
        /// Journal Credit
        /// </summary>
        sdoJC,
        /// <summary>
        /// Void Payment
        /// </summary>
        sdoVP,
        /// <summary>
        /// Void Receipt
        /// </summary>
        sdoVR,
        /// <summary>
        /// Corp Credit
        /// </summary>
        sdoCC,
        /// <summary>
        /// Corp Cash
        /// </summary>
        sdoCD,
        /// <summary>
        /// Purchase Order Invoice
        /// </summary>
        sdoPAI,
        /// <summary>
        /// Purchase Order Orders
        /// </summary>
        sdoPAO,
        /// <summary>
        /// Cancelled Order
        /// </summary>
        sdoCO,
        /// <summary>
        /// Sales Proforma
        /// </summary>
        sdoSP,
        /// <summary>
        /// Purchase Proforma
        /// </summary>
        sdoPR
    }
}
