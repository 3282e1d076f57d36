/*
 * Defines protobuf-net message contracts for bank and PayPal turnover exports. BankTurnovers and
 * PayPalTurnovers each combine one Fetch, which describes the retrieval and its optional balances,
 * with one BankAccount and a repeated list of booking entries. The two containers differ only in
 * the element type at tag 3. Every class keeps an extension object, so unknown tags are carried
 * through a deserialize–serialize cycle.
 */
namespace WeldeVia.Definitions.LANRALINBankingModel2
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Has the same five fields and tags 1–5 as Bankkonto, with English names for konto and blz,
    /// plus a required int at tag 6.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"BankAccount")]
    [global::System.Serializable]
    public class BankAccount : global::ProtoBuf.IExtensible
    {
        public BankAccount() {}

        private string _iban;
        /// <summary>
        /// Required and without an initializer, so a new instance holds null here, unlike the
        /// optional strings below that start as "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"iban", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string iban
        {
            get { return _iban; }
            set { _iban = value; }
        }

        private string _accountNumber = "";
        /// <summary>
        /// Optional with a "" default. An empty value is not written, and a message without tag 2
        /// leaves the initializer's "" in place.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"accountNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string accountNumber
        {
            get { return _accountNumber; }
            set { _accountNumber = value; }
        }

        private string _bankCode = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bankCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bankCode
        {
            get { return _bankCode; }
            set { _bankCode = value; }
        }

        private string _bic = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bic", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bic
        {
            get { return _bic; }
            set { _bic = value; }
        }

        private bool _test;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"test", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool test
        {
            get { return _test; }
            set { _test = value; }
        }

        private int _bankingServiceProvider;
        /// <summary>
        /// TwosComplement writes the int as a plain varint: 1 is one byte, and a negative value
        /// takes ten bytes. Because it is required, 0 is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"bankingServiceProvider", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bankingServiceProvider
        {
            get { return _bankingServiceProvider; }
            set { _bankingServiceProvider = value; }
        }
        /// <summary>
        /// The extension store is created lazily, only when a caller passes createIfMissing as
        /// true. It keeps fields read from the wire whose tags are not declared on this class.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }

    /// <summary>
    /// Describes one retrieval run. referenceId and the from/to dates are optional strings. source,
    /// organizationId and fetchNumber are required, and there are two balances, each paired with a
    /// required bool flag.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Fetch")]
    [global::System.Serializable]
    public class Fetch : global::ProtoBuf.IExtensible
    {
        public Fetch() {}

        private string _referenceId = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"referenceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string referenceId
        {
            get { return _referenceId; }
            set { _referenceId = value; }
        }

        private string _fromDateUtc = "";
        /// <summary>
        /// Dates are kept as strings, and nothing here parses or checks their format. An empty
        /// string means the tag is omitted when serializing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fromDateUtc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string fromDateUtc
        {
            get { return _fromDateUtc; }
            set { _fromDateUtc = value; }
        }

        private string _toDateUtc = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"toDateUtc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string toDateUtc
        {
            get { return _toDateUtc; }
            set { _toDateUtc = value; }
        }

        private string _source;
        /// <summary>
        /// Required with no initializer, so source is null on a new instance until set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string source
        {
            get { return _source; }
            set { _source = value; }
        }

        private string _organizationId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"organizationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string organizationId
        {
            get { return _organizationId; }
            set { _organizationId = value; }
        }

        private int _fetchNumber;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"fetchNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fetchNumber
        {
            get { return _fetchNumber; }
            set { _fetchNumber = value; }
        }

        private double _endBalance;
        /// <summary>
        /// This double is written even when it is 0. The required flag at tag 8 is the only field
        /// that can mark whether a value was supplied, and nothing in this class keeps the two in
        /// step.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"endBalance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double endBalance
        {
            get { return _endBalance; }
            set { _endBalance = value; }
        }

        private bool _hasEndBalance;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"hasEndBalance", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool hasEndBalance
        {
            get { return _hasEndBalance; }
            set { _hasEndBalance = value; }
        }

        private double _startBalance;
        /// <summary>
        /// Uses the same pattern as endBalance, with its flag at tag 10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"startBalance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double startBalance
        {
            get { return _startBalance; }
            set { _startBalance = value; }
        }

        private bool _hasStartBalance;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"hasStartBalance", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool hasStartBalance
        {
            get { return _hasStartBalance; }
            set { _hasStartBalance = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }

    /// <summary>
    /// All thirteen fields are required and none has an initializer, so a fresh Turnover has null
    /// strings, zero numbers and false for hasBalance.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Turnover")]
    [global::System.Serializable]
    public class Turnover : global::ProtoBuf.IExtensible
    {
        public Turnover() {}

        private string _referenceId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"referenceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string referenceId
        {
            get { return _referenceId; }
            set { _referenceId = value; }
        }

        private int _orderNumber;
        /// <summary>
        /// Encoded like bankingServiceProvider: a plain varint, and written even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"orderNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int orderNumber
        {
            get { return _orderNumber; }
            set { _orderNumber = value; }
        }

        private string _name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _purpose;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"purpose", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string purpose
        {
            get { return _purpose; }
            set { _purpose = value; }
        }

        private string _bookingDateUtc;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"bookingDateUtc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string bookingDateUtc
        {
            get { return _bookingDateUtc; }
            set { _bookingDateUtc = value; }
        }

        private string _valueDateUtc;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"valueDateUtc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string valueDateUtc
        {
            get { return _valueDateUtc; }
            set { _valueDateUtc = value; }
        }

        private double _amount;
        /// <summary>
        /// A double written even when 0. It carries no currency of its own; that value is the
        /// separate string at tag 8.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        private string _currency;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string currency
        {
            get { return _currency; }
            set { _currency = value; }
        }

        private double _balance;
        /// <summary>
        /// The running balance is paired with hasBalance at tag 10, in the same way as the balances
        /// in Fetch.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"balance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double balance
        {
            get { return _balance; }
            set { _balance = value; }
        }

        private bool _hasBalance;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"hasBalance", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool hasBalance
        {
            get { return _hasBalance; }
            set { _hasBalance = value; }
        }

        private string _transactionCode;
        /// <summary>
        /// transactionCode and transactionCodeText are independent strings, and nothing here
        /// derives one from the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"transactionCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string transactionCode
        {
            get { return _transactionCode; }
            set { _transactionCode = value; }
        }

        private string _transactionCodeText;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"transactionCodeText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string transactionCodeText
        {
            get { return _transactionCodeText; }
            set { _transactionCodeText = value; }
        }

        private string _otherPartyAccount;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"otherPartyAccount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string otherPartyAccount
        {
            get { return _otherPartyAccount; }
            set { _otherPartyAccount = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }

    /// <summary>
    /// Packs one fetch, one account and its entries into a single message. fetch and bankaccount
    /// start null and must be assigned before the object is complete.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"BankTurnovers")]
    [global::System.Serializable]
    public class BankTurnovers : global::ProtoBuf.IExtensible
    {
        public BankTurnovers() {}

        private Fetch _fetch;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fetch", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Fetch fetch
        {
            get { return _fetch; }
            set { _fetch = value; }
        }

        private BankAccount _bankaccount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bankaccount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BankAccount bankaccount
        {
            get { return _bankaccount; }
            set { _bankaccount = value; }
        }

        /// <summary>
        /// Get-only and readonly, so deserialization appends Turnover items to this instance's
        /// list, and callers fill it with Add rather than by assignment.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Turnover> _turnover = new global::System.Collections.Generic.List<Turnover>();
        [global::ProtoBuf.ProtoMember(3, Name=@"turnover", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Turnover> turnover
        {
            get { return _turnover; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }

    /// <summary>
    /// Repeats Turnover's tags 1–13 with the same names and types, and adds amountFee at 14 and
    /// amountNet at 15. It is a separate class, not derived from Turnover, so code typed to
    /// Turnover does not accept it.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PayPalTurnover")]
    [global::System.Serializable]
    public class PayPalTurnover : global::ProtoBuf.IExtensible
    {
        public PayPalTurnover() {}

        private string _referenceId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"referenceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string referenceId
        {
            get { return _referenceId; }
            set { _referenceId = value; }
        }

        private int _orderNumber;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"orderNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int orderNumber
        {
            get { return _orderNumber; }
            set { _orderNumber = value; }
        }

        private string _name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _purpose;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"purpose", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string purpose
        {
            get { return _purpose; }
            set { _purpose = value; }
        }

        private string _bookingDateUtc;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"bookingDateUtc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string bookingDateUtc
        {
            get { return _bookingDateUtc; }
            set { _bookingDateUtc = value; }
        }

        private string _valueDateUtc;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"valueDateUtc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string valueDateUtc
        {
            get { return _valueDateUtc; }
            set { _valueDateUtc = value; }
        }

        private double _amount;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        private string _currency;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string currency
        {
            get { return _currency; }
            set { _currency = value; }
        }

        private double _balance;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"balance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double balance
        {
            get { return _balance; }
            set { _balance = value; }
        }

        private bool _hasBalance;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"hasBalance", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool hasBalance
        {
            get { return _hasBalance; }
            set { _hasBalance = value; }
        }

        private string _transactionCode;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"transactionCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string transactionCode
        {
            get { return _transactionCode; }
            set { _transactionCode = value; }
        }

        private string _transactionCodeText;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"transactionCodeText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string transactionCodeText
        {
            get { return _transactionCodeText; }
            set { _transactionCodeText = value; }
        }

        private string _otherPartyAccount;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"otherPartyAccount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string otherPartyAccount
        {
            get { return _otherPartyAccount; }
            set { _otherPartyAccount = value; }
        }

        private double _amountFee;
        /// <summary>
        /// amountFee and amountNet are stored exactly as set. No member here computes or checks
        /// them against amount.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"amountFee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double amountFee
        {
            get { return _amountFee; }
            set { _amountFee = value; }
        }

        private double _amountNet;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"amountNet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double amountNet
        {
            get { return _amountNet; }
            set { _amountNet = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }

    /// <summary>
    /// Has the same layout as BankTurnovers: fetch at tag 1, bankaccount at tag 2, and the entry
    /// list at tag 3 holding PayPalTurnover instead of Turnover.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PayPalTurnovers")]
    [global::System.Serializable]
    public class PayPalTurnovers : global::ProtoBuf.IExtensible
    {
        public PayPalTurnovers() {}

        private Fetch _fetch;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fetch", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Fetch fetch
        {
            get { return _fetch; }
            set { _fetch = value; }
        }

        private BankAccount _bankaccount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bankaccount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BankAccount bankaccount
        {
            get { return _bankaccount; }
            set { _bankaccount = value; }
        }

        /// <summary>
        /// Readonly, so deserialized PayPalTurnover entries are appended to the existing list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PayPalTurnover> _turnover = new global::System.Collections.Generic.List<PayPalTurnover>();
        [global::ProtoBuf.ProtoMember(3, Name=@"turnover", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PayPalTurnover> turnover
        {
            get { return _turnover; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }
}
