namespace DradaDor.Base.Services.Currency
{
    /// <summary>
    /// ISO 4217 currency codes, each valued by its numeric code (as EMV QR codes give the
    /// currency). Each carries the culture whose number format shows amounts in it; Unknown = 0
    /// stands for a code that could not be read.
    /// </summary>
    public enum CurrencyIsoCode
    {
        Unknown = 0,

        [IsoCulture("en-AE")]
        AED = 784,

        [IsoCulture("fa-AF")]
        AFN = 971,

        [IsoCulture("sq-AL")]
        ALL = 8,

        [IsoCulture("hy-AM")]
        AMD = 51,

        [IsoCulture("en-SX")]
        ANG = 532,

        [IsoCulture("ln-AO")]
        AOA = 973,

        [IsoCulture("es-AR")]
        ARS = 32,

        [IsoCulture("en-AU")]
        AUD = 36,

        [IsoCulture("nl-AW")]
        AWG = 533,

        [IsoCulture("az-Cyrl-AZ")]
        AZN = 944,

        [IsoCulture("hr-BA")]
        BAM = 977,

        [IsoCulture("en-BB")]
        BBD = 52,

        [IsoCulture("bn-BD")]
        BDT = 50,

        [IsoCulture("bg-BG")]
        BGN = 975,

        [IsoCulture("ar-BH")]
        BHD = 48,

        [IsoCulture("en-BI")]
        BIF = 108,

        [IsoCulture("en-BM")]
        BMD = 60,

        [IsoCulture("ms-BN")]
        BND = 96,

        [IsoCulture("es-BO")]
        BOB = 68,

        [IsoCulture("es-BR")]
        BRL = 986,

        [IsoCulture("en-BS")]
        BSD = 44,

        [IsoCulture("dz-BT")]
        BTN = 64,

        [IsoCulture("en-BW")]
        BWP = 72,

        [IsoCulture("be-BY")]
        BYN = 933,

        [IsoCulture("en-BZ")]
        BZD = 84,

        [IsoCulture("en-CA")]
        CAD = 124,

        [IsoCulture("fr-CD")]
        CDF = 976,

        [IsoCulture("en-CH")]
        CHF = 756,

        [IsoCulture("es-CL")]
        CLP = 152,

        [IsoCulture("bo-CN")]
        CNY = 156,

        [IsoCulture("es-CO")]
        COP = 170,

        [IsoCulture("es-CR")]
        CRC = 188,

        [IsoCulture("es-CU")]
        CUP = 192,

        [IsoCulture("pt-CV")]
        CVE = 132,

        [IsoCulture("cs-CZ")]
        CZK = 203,

        [IsoCulture("fr-DJ")]
        DJF = 262,

        [IsoCulture("en-DK")]
        DKK = 208,

        [IsoCulture("es-DO")]
        DOP = 214,

        [IsoCulture("fr-DZ")]
        DZD = 12,

        [IsoCulture("ar-EG")]
        EGP = 818,

        [IsoCulture("en-ER")]
        ERN = 232,

        [IsoCulture("am-ET")]
        ETB = 230,

        [IsoCulture("fr-FR")]
        EUR = 978,

        [IsoCulture("en-FJ")]
        FJD = 242,

        [IsoCulture("en-FK")]
        FKP = 238,

        [IsoCulture("en-GB")]
        GBP = 826,

        [IsoCulture("ka-GE")]
        GEL = 981,

        [IsoCulture("en-GH")]
        GHS = 936,

        [IsoCulture("en-GI")]
        GIP = 292,

        [IsoCulture("en-GM")]
        GMD = 270,

        [IsoCulture("fr-GN")]
        GNF = 324,

        [IsoCulture("es-GT")]
        GTQ = 320,

        [IsoCulture("en-GY")]
        GYD = 328,

        [IsoCulture("en-HK")]
        HKD = 344,

        [IsoCulture("es-HN")]
        HNL = 340,

        [IsoCulture("fr-HT")]
        HTG = 332,

        [IsoCulture("hu-HU")]
        HUF = 348,

        [IsoCulture("id-ID")]
        IDR = 360,

        [IsoCulture("en-IL")]
        ILS = 376,

        [IsoCulture("en-IN")]
        INR = 356,

        [IsoCulture("ar-IQ")]
        IQD = 368,

        [IsoCulture("fa-IR")]
        IRR = 364,

        [IsoCulture("is-IS")]
        ISK = 352,

        [IsoCulture("en-JM")]
        JMD = 388,

        [IsoCulture("ar-JO")]
        JOD = 400,

        [IsoCulture("ja-JP")]
        JPY = 392,

        [IsoCulture("en-KE")]
        KES = 404,

        [IsoCulture("ky-KG")]
        KGS = 417,

        [IsoCulture("km-KH")]
        KHR = 116,

        [IsoCulture("fr-KM")]
        KMF = 174,

        [IsoCulture("ko-KP")]
        KPW = 408,

        [IsoCulture("ko-KR")]
        KRW = 410,

        [IsoCulture("ar-KW")]
        KWD = 414,

        [IsoCulture("en-KY")]
        KYD = 136,

        [IsoCulture("kk-KZ")]
        KZT = 398,

        [IsoCulture("lo-LA")]
        LAK = 418,

        [IsoCulture("ar-LB")]
        LBP = 422,

        [IsoCulture("si-LK")]
        LKR = 144,

        [IsoCulture("en-LR")]
        LRD = 430,

        [IsoCulture("ar-LY")]
        LYD = 434,

        [IsoCulture("fr-MA")]
        MAD = 504,

        [IsoCulture("ro-MD")]
        MDL = 498,

        [IsoCulture("mg-MG")]
        MGA = 969,

        [IsoCulture("mk-MK")]
        MKD = 807,

        [IsoCulture("my-MM")]
        MMK = 104,

        [IsoCulture("mn-MN")]
        MNT = 496,

        [IsoCulture("en-MO")]
        MOP = 446,

        [IsoCulture("fr-MR")]
        MRU = 929,

        [IsoCulture("en-MU")]
        MUR = 480,

        [IsoCulture("en-MV")]
        MVR = 462,

        [IsoCulture("en-MW")]
        MWK = 454,

        [IsoCulture("es-MX")]
        MXN = 484,

        [IsoCulture("en-MY")]
        MYR = 458,

        [IsoCulture("pt-MZ")]
        MZN = 943,

        [IsoCulture("en-NA")]
        NAD = 516,

        [IsoCulture("en-NG")]
        NGN = 566,

        [IsoCulture("es-NI")]
        NIO = 558,

        [IsoCulture("nb-NO")]
        NOK = 578,

        [IsoCulture("ne-NP")]
        NPR = 524,

        [IsoCulture("en-NZ")]
        NZD = 554,

        [IsoCulture("ar-OM")]
        OMR = 512,

        [IsoCulture("es-PA")]
        PAB = 590,

        [IsoCulture("es-PE")]
        PEN = 604,

        [IsoCulture("en-PG")]
        PGK = 598,

        [IsoCulture("en-PH")]
        PHP = 608,

        [IsoCulture("en-PK")]
        PKR = 586,

        [IsoCulture("pl-PL")]
        PLN = 985,

        [IsoCulture("es-PY")]
        PYG = 600,

        [IsoCulture("ar-QA")]
        QAR = 634,

        [IsoCulture("ro-RO")]
        RON = 946,

        [IsoCulture("sr-Cyrl-RS")]
        RSD = 941,

        [IsoCulture("ru-RU")]
        RUB = 643,

        [IsoCulture("rw-RW")]
        RWF = 646,

        [IsoCulture("ar-SA")]
        SAR = 682,

        [IsoCulture("en-SB")]
        SBD = 90,

        [IsoCulture("en-SC")]
        SCR = 690,

        [IsoCulture("en-SD")]
        SDG = 938,

        [IsoCulture("se-SE")]
        SEK = 752,

        [IsoCulture("en-SG")]
        SGD = 702,

        [IsoCulture("en-SH")]
        SHP = 654,

        [IsoCulture("en-SL")]
        SLE = 925,

        [IsoCulture("so-SO")]
        SOS = 706,

        [IsoCulture("nl-SR")]
        SRD = 968,

        [IsoCulture("en-SS")]
        SSP = 728,

        [IsoCulture("pt-ST")]
        STN = 930,

        [IsoCulture("fr-SY")]
        SYP = 760,

        [IsoCulture("en-SZ")]
        SZL = 748,

        [IsoCulture("th-TH")]
        THB = 764,

        [IsoCulture("tg-TJ")]
        TJS = 972,

        [IsoCulture("tk-TM")]
        TMT = 934,

        [IsoCulture("fr-TN")]
        TND = 788,

        [IsoCulture("to-TO")]
        TOP = 776,

        [IsoCulture("tr-TR")]
        TRY = 949,

        [IsoCulture("en-TT")]
        TTD = 780,

        [IsoCulture("zh-Hant-TW")]
        TWD = 901,

        [IsoCulture("en-TZ")]
        TZS = 834,

        [IsoCulture("ru-UA")]
        UAH = 980,

        [IsoCulture("en-UG")]
        UGX = 800,

        [IsoCulture("en-US")]
        USD = 840,

        [IsoCulture("es-UY")]
        UYU = 858,

        [IsoCulture("uz-Cyrl-UZ")]
        UZS = 860,

        [IsoCulture("es-VE")]
        VES = 928,

        [IsoCulture("vi-VN")]
        VND = 704,

        [IsoCulture("en-VU")]
        VUV = 548,

        [IsoCulture("en-WS")]
        WST = 882,

        [IsoCulture("en-CM")]
        XAF = 950,

        [IsoCulture("en-AG")]
        XCD = 951,

        [IsoCulture("fr-BF")]
        XOF = 952,

        [IsoCulture("fr-NC")]
        XPF = 953,

        [IsoCulture("ar-YE")]
        YER = 886,

        [IsoCulture("en-ZA")]
        ZAR = 710,

        [IsoCulture("en-ZM")]
        ZMW = 967
    }
}
