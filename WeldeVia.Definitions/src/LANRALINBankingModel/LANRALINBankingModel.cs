/*
 * Defines protobuf-net message contracts for account data and payment proposals. Bankkontoumsaetze
 * holds one BankkontoAbruf, a Bankkonto and a repeated list of BankkontoUmsatz entries, and
 * ZahlungVorschlag is a standalone message. Each property is mapped to a field number by
 * ProtoMember, and that number, not the property name, identifies the field on the wire. Every
 * class implements IExtensible, so fields with numbers these classes do not know are kept in an
 * extension object rather than thrown away. Renumbering or reusing a field number would misread
 * data written with the current numbering.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace WeldeVia.Definitions.LANRALINBankingModel
{
        /// <summary>
        /// ProtoContract's Name sets the message name used in the contract. Serializable
        /// additionally allows the class to be used with .NET binary serialization.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Bankkontoumsaetze")]
        public class Bankkontoumsaetze : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Backing fields are plain, so the getters return whatever the deserializer or caller
            /// assigned, including null for a required message that was never set.
            /// </summary>
            private Bankkontoumsaetze.BankkontoAbruf _bankkontoAbruf;
            private Bankkonto _bankkonto;

            /// <summary>
            /// Field 1, required: protobuf-net writes it even when it holds a default value.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bankkontoAbruf", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public Bankkontoumsaetze.BankkontoAbruf bankkontoAbruf
            {
                get { return _bankkontoAbruf; }
                set { _bankkontoAbruf = value; }
            }
            /// <summary>
            /// Field 2, required, holds the Bankkonto message.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bankkonto", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public Bankkonto bankkonto
            {
                get { return _bankkonto; }
                set { _bankkonto = value; }
            }
            /// <summary>
            /// The list is created once and exposed without a setter; protobuf-net adds each
            /// decoded entry of field 3 to this existing list instead of replacing it.
            /// </summary>
            private readonly List<Bankkontoumsaetze.BankkontoUmsatz> _bankkontoUmsaetze = new List<Bankkontoumsaetze.BankkontoUmsatz>();
            /// <summary>
            /// Field 3 is repeated, with one wire entry per list element in list order, and it is
            /// not marked required, so an empty list writes nothing.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, Name=@"bankkontoUmsaetze", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<Bankkontoumsaetze.BankkontoUmsatz> bankkontoUmsaetze
            {
                get { return _bankkontoUmsaetze; }
            }

            /// <summary>
            /// Holds fields read from the wire whose numbers have no ProtoMember here, so they can
            /// be written out again unchanged.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Implemented explicitly for IExtensible; Extensible.GetExtensionObject creates the
            /// storage lazily only when createIfMissing is true.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
  /// <summary>
  /// Nested message type for field 1 of Bankkontoumsaetze; it carries its own extension object
  /// independent of the outer message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BankkontoAbruf")]
  public class BankkontoAbruf : global::ProtoBuf.IExtensible
  {
            /// <summary>
            /// Optional string fields initialised to "" together with DefaultValue(""): a value
            /// equal to "" is left off the wire, and an absent field reads back as "". The
            /// initialiser and the attribute must keep the same value for that to hold.
            /// </summary>
            private string _referenzId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"referenzId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string referenzId
    {
      get { return _referenzId; }
      set { _referenzId = value; }
    }
            private string _datumVonUtc = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"datumVonUtc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string datumVonUtc
    {
      get { return _datumVonUtc; }
      set { _datumVonUtc = value; }
    }
            private string _datumBisUtc = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"datumBisUtc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string datumBisUtc
    {
      get { return _datumBisUtc; }
      set { _datumBisUtc = value; }
    }
            /// <summary>
            /// Required strings have no initialiser, so they stay null until assigned.
            /// </summary>
            private string _herkunft;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"herkunft", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string herkunft
    {
      get { return _herkunft; }
      set { _herkunft = value; }
    }
            private string _organizationId;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"organizationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string organizationId
    {
      get { return _organizationId; }
      set { _organizationId = value; }
    }
            private int _lfdAbrufNr;
    /// <summary>
    /// ZigZag encoding stores signed integers so that small negative values take as few bytes as
    /// small positive ones.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"lfdAbrufNr", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int lfdAbrufNr
    {
      get { return _lfdAbrufNr; }
      set { _lfdAbrufNr = value; }
    }
            private double _endsaldo;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"endsaldo", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public double endsaldo
    {
      get { return _endsaldo; }
      set { _endsaldo = value; }
    }
            /// <summary>
            /// A required bool carried next to endsaldo; since endsaldo is a required double with
            /// no unset state, this flag is the separate field that travels with it on the wire.
            /// </summary>
            private bool _hasEndsaldo;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"hasEndsaldo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasEndsaldo
    {
      get { return _hasEndsaldo; }
      set { _hasEndsaldo = value; }
    }
            private double _anfangssaldo;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"anfangssaldo", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public double anfangssaldo
    {
      get { return _anfangssaldo; }
      set { _anfangssaldo = value; }
    }
            /// <summary>
            /// Pairs with anfangssaldo in the same way hasEndsaldo pairs with endsaldo.
            /// </summary>
            private bool _hasAnfangssaldo;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"hasAnfangssaldo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasAnfangssaldo
    {
      get { return _hasAnfangssaldo; }
      set { _hasAnfangssaldo = value; }
    }
            /// <summary>
            /// Extension storage for BankkontoAbruf itself, separate from the outer message's
            /// storage.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
            /// <summary>
            /// Element type of the repeated field 3; every one of its twelve fields is marked
            /// required.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BankkontoUmsatz")]
            public class BankkontoUmsatz : global::ProtoBuf.IExtensible
            {
                    /// <summary>
                    /// Unlike referenzId in BankkontoAbruf, this one is required and has no ""
                    /// default, so it starts as null.
                    /// </summary>
                    private string _referenzId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"referenzId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string referenzId
            {
                get { return _referenzId; }
                set { _referenzId = value; }
            }
                    private int _orderNr;
            /// <summary>
            /// Signed and ZigZag-encoded like lfdAbrufNr.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"orderNr", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int orderNr
            {
                get { return _orderNr; }
                set { _orderNr = value; }
            }
                    private string _name;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
                    private string _verwendungszweck;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"verwendungszweck", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string verwendungszweck
            {
                get { return _verwendungszweck; }
                set { _verwendungszweck = value; }
            }
                    /// <summary>
                    /// Dates travel as strings, so the encoding adds no date validation or
                    /// conversion.
                    /// </summary>
                    private string _datumBuchungUtc;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"datumBuchungUtc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string datumBuchungUtc
            {
                get { return _datumBuchungUtc; }
                set { _datumBuchungUtc = value; }
            }
                    private string _datumWerterstellungUtc;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"datumWerterstellungUtc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string datumWerterstellungUtc
            {
                get { return _datumWerterstellungUtc; }
                set { _datumWerterstellungUtc = value; }
            }
                    private double _betrag;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"betrag", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public double betrag
            {
                get { return _betrag; }
                set { _betrag = value; }
            }
                    private string _waehrungskuerzel;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"waehrungskuerzel", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string waehrungskuerzel
            {
                get { return _waehrungskuerzel; }
                set { _waehrungskuerzel = value; }
            }
                    private double _saldo;
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"saldo", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public double saldo
            {
                get { return _saldo; }
                set { _saldo = value; }
            }
                    /// <summary>
                    /// Carried as its own required field next to saldo, which as a double has no
                    /// unset state.
                    /// </summary>
                    private bool _hasSaldo;
            [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"hasSaldo", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool hasSaldo
            {
                get { return _hasSaldo; }
                set { _hasSaldo = value; }
            }
                private string _GeschaeftsvorfallcodeSchluessel;
                /// <summary>
                /// Field 11; the property name keeps its leading capital, and the Name attribute
                /// repeats it exactly.
                /// </summary>
                [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"GeschaeftsvorfallcodeSchluessel", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public string GeschaeftsvorfallcodeSchluessel
                {
                    get { return _GeschaeftsvorfallcodeSchluessel; }
                    set { _GeschaeftsvorfallcodeSchluessel = value; }
                }
                    private string _GeschaeftsvorfallcodeText;
            [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"GeschaeftsvorfallcodeText", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string GeschaeftsvorfallcodeText
            {
                get { return _GeschaeftsvorfallcodeText; }
                set { _GeschaeftsvorfallcodeText = value; }
            }
                    /// <summary>
                    /// Extension storage for each transaction entry.
                    /// </summary>
                    private global::ProtoBuf.IExtension extensionObject;
                    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          }
  
        }
   
        /// <summary>
        /// Standalone message with ten numbered fields; fields 2-6 are optional and the rest are
        /// required.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZahlungVorschlag")]
        public class ZahlungVorschlag : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Only referenzId, empfaengerName and verwendungszweck among the strings start as
            /// null; the optional account strings start as "".
            /// </summary>
            private string _referenzId;
            /// <summary>
            /// Each optional account string starts as "" to match its DefaultValue(""), so an empty
            /// value is never written and an absent one reads back as "".
            /// </summary>
            private string _absenderIban = "";
            private string _empfaengerIban = "";
            private string _empfaengerKonto = "";
            private string _empfaengerBlz = "";
            private string _empfaengerBic = "";
            private string _empfaengerName;
            private string _verwendungszweck;
            private double _betrag;
            private bool _test;

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"referenzId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string referenzId
            {
                get { return _referenzId; }
                set { _referenzId = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"absenderIban", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string absenderIban
            {
                get { return _absenderIban; }
                set { _absenderIban = value; }
            }
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"empfaengerIban", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string empfaengerIban
            {
                get { return _empfaengerIban; }
                set { _empfaengerIban = value; }
            }
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"empfaengerKonto", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string empfaengerKonto
            {
                get { return _empfaengerKonto; }
                set { _empfaengerKonto = value; }
            }
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"empfaengerBlz", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string empfaengerBlz
            {
                get { return _empfaengerBlz; }
                set { _empfaengerBlz = value; }
            }
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"empfaengerBic", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string empfaengerBic
            {
                get { return _empfaengerBic; }
                set { _empfaengerBic = value; }
            }
            /// <summary>
            /// Required from here on: fields 7-10 are written even when null-free defaults such as
            /// 0 or false apply.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"empfaengerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string empfaengerName
            {
                get { return _empfaengerName; }
                set { _empfaengerName = value; }
            }
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"verwendungszweck", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string verwendungszweck
            {
                get { return _verwendungszweck; }
                set { _verwendungszweck = value; }
            }
            /// <summary>
            /// Amount as a double on field 9, required.
            /// </summary>
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"betrag", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public double betrag
            {
                get { return _betrag; }
                set { _betrag = value; }
            }
            /// <summary>
            /// Field 10 is required, so false is written explicitly rather than omitted.
            /// </summary>
            [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"test", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool test
            {
                get { return _test; }
                set { _test = value; }
            }
            /// <summary>
            /// Keeps unrecognised fields of ZahlungVorschlag so they survive a read-and-write round
            /// trip.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

  }
