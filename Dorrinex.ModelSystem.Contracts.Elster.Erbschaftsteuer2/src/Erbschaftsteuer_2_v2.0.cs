namespace Dorrinex.ModelSystem.Contracts.Elster.Erbschaftsteuer2
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public enum Enum_LAND_OF_WORLD_2020_ohne_DE_abgeschlossene_Enum_1_BaseSType {
        Afghanistan,
        
        Ägypten,

        Albanien,

        Algerien,
        
        Andorra,
        
        Angola,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Antigua und Barbuda")]
        AntiguaundBarbuda,
        
        Äquatorialguinea,
        
        Argentinien,
        
        Armenien,
        
        Aserbaidschan,
        
        Äthiopien,

        Australien,
        
        Bahamas,
        
        Bahrain,
        
        Bangladesch,
        
        Barbados,
        
        Belgien,
        
        Belize,
        
        Benin,
        
        Bhutan,
        
        Bolivien,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Bosnien und Herzegowina")]
        BosnienundHerzegowina,
        
        Botsuana,
        
        Brasilien,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Brunei Darussalam")]
        BruneiDarussalam,
        
        Bulgarien,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Burkina Faso")]
        BurkinaFaso,
        
        Burundi,
        
        Chile,
        
        China,
        
        Cookinseln,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Costa Rica")]
        CostaRica,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Cote d\'Ivoire")]
        CotedIvoire,
        
        Dänemark,
        
        Dominica,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dominikanische Republik")]
        DominikanischeRepublik,
        
        Dschibuti,
        
        Ecuador,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("El Salvador")]
        ElSalvador,
        
        Eritrea,
        
        Estland,
        
        Eswatini,
        
        Fidschi,
        
        Finnland,
        
        Frankreich,
        
        Gabun,
        
        Gambia,
        
        Georgien,
        
        Ghana,
        
        Grenada,
        
        Griechenland,
        
        Guatemala,
        
        Guinea,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Guinea-Bissau")]
        GuineaBissau,
        
        Guyana,
        
        Haiti,
        
        Honduras,
        
        Indien,
        
        Indonesien,
        
        Irak,
        
        Iran,
        
        Irland,
        
        Island,
        
        Israel,
        
        Italien,
        
        Jamaika,
        
        Japan,
        
        Jemen,
        
        Jordanien,

        Kambodscha,
        
        Kamerun,
        
        Kanada,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Kap Verde")]
        KapVerde,
        
        Kasachstan,
        
        Katar,
        
        Kenia,
        
        Kirgisistan,
        
        Kiribati,
        
        Kolumbien,
        
        Komoren,
        
        Kongo,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Kongo, Demokratische Republik")]
        KongoDemokratischeRepublik,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Korea, Demokratische Volksrepublik")]
        KoreaDemokratischeVolksrepublik,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Korea, Republik")]
        KoreaRepublik,
        
        Kosovo,
        
        Kroatien,
        
        Kuba,
        
        Kuwait,
        
        Laos,
        
        Lesotho,
        
        Lettland,
        
        Libanon,
        
        Liberia,
        
        Libyen,
        
        Liechtenstein,
        
        Litauen,
        
        Luxemburg,
        
        Madagaskar,
        
        Malawi,
        
        Malaysia,
        
        Malediven,
        
        Mali,
        
        Malta,
        
        Marokko,
        
        Marshallinseln,
        
        Mauretanien,
        
        Mauritius,
        
        Mexiko,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Föderierte Staaten von Mikronesien")]
        FöderierteStaatenvonMikronesien,
        
        Moldau,
        
        Monaco,
        
        Mongolei,
        
        Montenegro,
        
        Mosambik,
        
        Myanmar,
        
        Namibia,
        
        Nauru,
        
        Nepal,
        
        Neuseeland,
        
        Nicaragua,
        
        Niederlande,
        
        Niger,
        
        Nigeria,
        
        Niue,
        
        Nordmazedonien,
        
        Norwegen,
        
        Oman,
        
        Österreich,
        
        Pakistan,
        
        Palau,
        
        Panama,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Papua-Neuguinea")]
        PapuaNeuguinea,
        
        Paraguay,
        
        Peru,
        
        Philippinen,
        
        Polen,
        
        Portugal,

        Ruanda,
        
        Rumänien,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Russische Föderation")]
        RussischeFöderation,
        
        Salomonen,
        
        Sambia,
        
        Samoa,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("San Marino")]
        SanMarino,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Sao Tome und Principe")]
        SaoTomeundPrincipe,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Saudi-Arabien")]
        SaudiArabien,
        
        Schweden,
        
        Schweiz,
        
        Senegal,
        
        Serbien,
        
        Seychellen,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Sierra Leone")]
        SierraLeone,
        
        Simbabwe,
        
        Singapur,
        
        Slowakei,
        
        Slowenien,
        
        Somalia,
        
        Spanien,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Sri Lanka")]
        SriLanka,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("St. Kitts und Nevis")]
        StKittsundNevis,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("St. Lucia")]
        StLucia,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("St. Vincent und die Grenadinen")]
        StVincentunddieGrenadinen,
        
        Südafrika,
        
        Sudan,
        
        Südsudan,
        
        Surinam,
        
        Syrien,
        
        Tadschikistan,
        
        Tansania,
        
        Thailand,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Timor-Leste")]
        TimorLeste,
        
        Togo,
        
        Tonga,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Trinidad und Tobago")]
        TrinidadundTobago,
        
        Tschad,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tschechische Republik")]
        TschechischeRepublik,
        
        Tunesien,
        
        Türkei,
        
        Turkmenistan,
        
        Tuvalu,
        
        Uganda,
        
        Ukraine,
        
        Ungarn,
        
        Uruguay,
        
        USA,
        
        Usbekistan,
        
        Vanuatu,
        
        Vatikanstadt,
        
        Venezuela,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Vereinigte Arabische Emirate")]
        VereinigteArabischeEmirate,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Vereinigtes Königreich")]
        VereinigtesKönigreich,

        Vietnam,
        
        Weißrussland,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Zentralafrikanische Republik")]
        ZentralafrikanischeRepublik,
        
        Zypern,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("* nicht in Liste / Unterlagen werden eingereicht *")]
        nichtinListeUnterlagenwerdeneingereicht,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public enum Enum_SteuerbefrFamilienheim_Erwerber_ErwerbDurch_SType {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public enum Enum_SteuerbefrWohn_Erwerber_ErwerbDurch_SType {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public enum Enum_SteuerentlastungUnt_Erwerber_ErwerbDurch_SType {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public enum Ja1BaseSType {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public enum JaNein12BaseSType {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/anhaenge/simple/v3")]
    public enum JaNeinTrueFalseBaseSType {
        
        /// <remarks/>
        @true,
        
        /// <remarks/>
        @false,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public enum JaXBaseSType {
        
        X,
    }
    
}
