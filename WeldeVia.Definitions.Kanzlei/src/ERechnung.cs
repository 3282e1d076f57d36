/*
 * Holds one electronic invoice as plain settable properties: header data, seller and buyer
 * details, payment details, totals, and lists of VAT breakdowns, invoice lines and document-level
 * allowances, where each line has its own list of attributes. The class has no logic of its own,
 * so the code that fills or reads it decides which fields are set and whether the totals agree.
 * Every list property starts out as an empty list, so callers can add entries without creating the
 * list first.
 */
using System;
using System.Collections.Generic;

namespace WeldeVia.Definitions.Kanzlei
{
    public class ERechnung
    {
        /// <summary>
        /// Unknown is 0, so it is the value of any Format that was never assigned. ZUGFeRD,
        /// XRechnung and PDF get 1, 2 and 3 by declaration order, so inserting a member before them
        /// shifts the values that were already stored.
        /// </summary>
        public enum Format
        {
            Unknown = 0,
            ZUGFeRD,
            XRechnung,
            PDF,
        }

        public uint Version { get; set; }
        public string Programmversion { get; set; }

        /// <summary>
        /// Nullable, so null means the timestamp was never set. Code that reads it must handle null
        /// instead of relying on DateTime.MinValue.
        /// </summary>
        public DateTime? CreatedAtUtc { get; set; }
        public DateTime? StornoCreatedAtUtc { get; set; }

        public string InvoiceNumber { get; set; }
        public DateTime? InvoiceIssueDate { get; set; }
        public string InvoiceType { get; set; }
        public string InvoiceCurrencyCode { get; set; }
        public DateTime? InvoiceDueDate { get; set; }
        public DateTime? ActualDeliveryDate { get; set; }
        public string BuyerReference { get; set; }
        public string PrecedingInvoiceReference { get; set; }
        public DateTime? PrecedingInvoiceReferenceIssueDate { get; set; }

        /// <summary>
        /// These lists start empty, but because the setters are public a caller can still replace
        /// them with null.
        /// </summary>
        public List<string> InvoiceNotes { get; set; } = new List<string>();

        public string SellerName { get; set; }
        public string SellerIdentifier { get; set; }
        public string SellerLegalRegistrationIdentifier { get; set; }
        public string SellerContactPoint { get; set; }
        public string SellerContactTelephoneNumber { get; set; }
        public string SellerContactEMailAddress { get; set; }
        public string SellerAddressLine1 { get; set; }
        public string SellerCity { get; set; }
        public string SellerPostCode { get; set; }
        public string SellerCountryCode { get; set; }
        public string SellerElectronicAddress { get; set; }
        public string SellerVatIdentifier { get; set; }
        public string SellerTaxRegistrationIdentifier { get; set; }

        public string BuyerName { get; set; }
        public string BuyerElectronicAddress { get; set; }
        public string BuyerAddressLine1 { get; set; }
        public string BuyerCity { get; set; }
        public string BuyerPostCode { get; set; }
        public string BuyerCountryCode { get; set; }

        public DateTime? InvoicingPeriodStartDate { get; set; }
        public DateTime? InvoicingPeriodEndDate { get; set; }
        public string PaymentMeans { get; set; }
        public string RemittanceInformation { get; set; }
        public string PaymentAccountIdentifier { get; set; }
        public string PaymentAccountName { get; set; }
        public string PaymentServiceProviderIdentifier { get; set; }
        public string MandateReferenceIdentifier { get; set; }
        public string BankAssignedCreditorIdentifier { get; set; }
        public string DebitedAccountIdentifier { get; set; }

        /// <summary>
        /// The amounts use decimal, so currency values avoid binary rounding. An amount that was
        /// never set reads as 0 and cannot be told apart from a real zero. The class does not check
        /// that the totals add up, for example that InvoiceTotalAmountWithVat equals the amount
        /// without VAT plus InvoiceTotalVatAmount.
        /// </summary>
        public decimal SumOfInvoiceLinesNetAmount { get; set; }
        public decimal InvoiceTotalAmountWithoutVat { get; set; }
        public decimal InvoiceTotalVatAmount { get; set; }
        public decimal InvoiceTotalAmountWithVat { get; set; }
        public decimal PaidAmount { get; set; }
        public decimal AmountDueForPayment { get; set; }
        public decimal AllowanceTotalAmount { get; set; }

        /// <summary>
        /// A TaxCategory holds one VAT breakdown, an InvoiceLine one position and a
        /// DocumentAllowance one reduction that applies to the whole invoice.
        /// </summary>
        public List<TaxCategory> TaxCategories { get; set; } = new List<TaxCategory>();
        public List<InvoiceLine> InvoiceLines { get; set; } = new List<InvoiceLine>();
        public List<DocumentAllowance> DocumentAllowances { get; set; } = new List<DocumentAllowance>();

        /// <summary>
        /// One invoice position. Its net amount, unit price, VAT code and VAT rate are stored
        /// separately, and nothing checks them against each other.
        /// </summary>
        public class InvoiceLine
        {
            public int InvoiceLineIdentifier { get; set; }
            /// <summary>
            /// The quantity is an int, so a fractional quantity such as 1.5 cannot be stored here.
            /// </summary>
            public int InvoicedQuantity { get; set; }
            public decimal InvoiceLineNetAmount { get; set; }
            public DateTime? InvoiceLinePeriodStartDate { get; set; }
            public DateTime? InvoiceLinePeriodEndDate { get; set; }
            public decimal ItemNetPrice { get; set; }
            public string InvoicedItemVatCategoryCode { get; set; }
            public decimal InvoicedItemVatRate { get; set; }
            public string ItemName { get; set; }
            public string InvoiceLineNote { get; set; }
            public List<ItemAttribute> ItemAttributes { get; set; } = new List<ItemAttribute>();
        }

        /// <summary>
        /// Pairs a taxable amount and tax amount with a VAT category code and rate. The exemption
        /// reason fields apply to categories that carry no tax.
        /// </summary>
        public class TaxCategory
        {
            public decimal VatCategoryTaxableAmount { get; set; }
            public decimal VatCategoryTaxAmount { get; set; }
            public string VatCategoryCode { get; set; }
            public decimal VatCategoryRate { get; set; }
            public string VatExemptionReasonText { get; set; }
            public string VatExemptionReasonCode { get; set; }
        }

        /// <summary>
        /// The allowance carries its own currency code and tax rate. Nothing ties them to
        /// InvoiceCurrencyCode or to an entry in TaxCategories.
        /// </summary>
        public class DocumentAllowance
        {
            public string AllowanceCurrencyCode { get; set; }
            public decimal AllowanceAmount { get; set; }
            public decimal AllowanceTaxCategoryRate { get; set; }
            public string AllowanceReason { get; set; }
        }

        /// <summary>
        /// A free name/value pair attached to an invoice line. Both values are strings, and
        /// duplicate names are not prevented.
        /// </summary>
        public class ItemAttribute
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }
    }
}
