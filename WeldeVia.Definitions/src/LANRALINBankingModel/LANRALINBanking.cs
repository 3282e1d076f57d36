/*
 * Defines protobuf-net message contracts for bank account data. Bankkonto holds one account's
 * iban, konto, blz, bic and test flag, and Bankkonten wraps a repeated list of Bankkonto under tag
 * 1. Both classes keep an extension object, so tags these contracts don't know survive a
 * read-and-write round trip.
 */
namespace WeldeVia.Definitions.LANRALINBankingModel
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [ProtoContract(Name = @"Bankkonto")]
    [Serializable]
    public class Bankkonto : IExtensible
    {
        public Bankkonto() {}

        private string _iban;
        /// <summary>
        /// Tag numbers, not property names, identify fields on the wire, so they must stay stable.
        /// iban has no initializer and holds null until it is assigned.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"iban", DataFormat = DataFormat.Default)]
        public string iban
        {
            get => _iban;
            set => _iban = value;
        }

        private string _konto = "";

        /// <summary>
        /// The "" default matches the field initializer. An empty konto is left out when
        /// serializing, and a message without tag 2 reads back as "".
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"konto", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string konto
        {
            get => _konto;
            set => _konto = value;
        }

        private string _blz = "";

        [ProtoMember(3, IsRequired = false, Name = @"blz", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string blz
        {
            get => _blz;
            set => _blz = value;
        }

        private string _bic = "";

        [ProtoMember(4, IsRequired = false, Name = @"bic", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string bic
        {
            get => _bic;
            set => _bic = value;
        }

        private bool _test;

        [ProtoMember(5, IsRequired = true, Name = @"test", DataFormat = DataFormat.Default)]
        public bool test
        {
            get => _test;
            set => _test = value;
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private IExtension extensionObject;
    }

    [ProtoContract(Name = @"Bankkonten")]
    [Serializable]
    public class Bankkonten : IExtensible
    {
        public Bankkonten() {}

        /// <summary>
        /// Readonly and get-only, so the deserializer adds items to this existing list instead of
        /// replacing it; reading into a reused instance appends to it.
        /// </summary>
        private readonly List<Bankkonto> _bankkonto = new List<Bankkonto>();

        [ProtoMember(1, Name = @"bankkonto", DataFormat = DataFormat.Default)]
        public List<Bankkonto> bankkonto => _bankkonto;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private IExtension extensionObject;
    }
}
