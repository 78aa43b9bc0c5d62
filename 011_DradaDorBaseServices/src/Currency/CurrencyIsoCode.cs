namespace DradaDor.Base.Services.Currency
{
    /// <summary>
    /// ISO 4217 currency codes. Each carries the culture whose number format shows amounts in
    /// it; Unknown = 0 stands for a code that could not be read.
    /// </summary>
    public enum CurrencyIsoCode
    {
        Unknown = 0,

        [IsoCulture("en-AE")]
        AED,

        [IsoCulture("fa-AF")]
        AFN,

        [IsoCulture("sq-AL")]
        ALL,

        [IsoCulture("hy-AM")]
        AMD,

        [IsoCulture("en-SX")]
        ANG,

        [IsoCulture("ln-AO")]
        AOA,

        [IsoCulture("es-AR")]
        ARS,

        [IsoCulture("en-AU")]
        AUD,

        [IsoCulture("nl-AW")]
        AWG,

        [IsoCulture("az-Cyrl-AZ")]
        AZN,

        [IsoCulture("hr-BA")]
        BAM,

        [IsoCulture("en-BB")]
        BBD,

        [IsoCulture("bn-BD")]
        BDT,

        [IsoCulture("bg-BG")]
        BGN,

        [IsoCulture("ar-BH")]
        BHD,

        [IsoCulture("en-BI")]
        BIF,

        [IsoCulture("en-BM")]
        BMD,

        [IsoCulture("ms-BN")]
        BND,

        [IsoCulture("es-BO")]
        BOB,

        [IsoCulture("es-BR")]
        BRL,

        [IsoCulture("en-BS")]
        BSD,

        [IsoCulture("dz-BT")]
        BTN,

        [IsoCulture("en-BW")]
        BWP,

        [IsoCulture("be-BY")]
        BYN,

        [IsoCulture("en-BZ")]
        BZD,

        [IsoCulture("en-CA")]
        CAD,

        [IsoCulture("fr-CD")]
        CDF,

        [IsoCulture("en-CH")]
        CHF,

        [IsoCulture("es-CL")]
        CLP,

        [IsoCulture("bo-CN")]
        CNY,

        [IsoCulture("es-CO")]
        COP,

        [IsoCulture("es-CR")]
        CRC,

        [IsoCulture("es-CU")]
        CUP,

        [IsoCulture("pt-CV")]
        CVE,

        [IsoCulture("cs-CZ")]
        CZK,

        [IsoCulture("fr-DJ")]
        DJF,

        [IsoCulture("en-DK")]
        DKK,

        [IsoCulture("es-DO")]
        DOP,

        [IsoCulture("fr-DZ")]
        DZD,

        [IsoCulture("ar-EG")]
        EGP,

        [IsoCulture("en-ER")]
        ERN,

        [IsoCulture("am-ET")]
        ETB,

        [IsoCulture("fr-FR")]
        EUR,

        [IsoCulture("en-FJ")]
        FJD,

        [IsoCulture("en-FK")]
        FKP,

        [IsoCulture("en-GB")]
        GBP,

        [IsoCulture("ka-GE")]
        GEL,

        [IsoCulture("en-GH")]
        GHS,

        [IsoCulture("en-GI")]
        GIP,

        [IsoCulture("en-GM")]
        GMD,

        [IsoCulture("fr-GN")]
        GNF,

        [IsoCulture("es-GT")]
        GTQ,

        [IsoCulture("en-GY")]
        GYD,

        [IsoCulture("en-HK")]
        HKD,

        [IsoCulture("es-HN")]
        HNL,

        [IsoCulture("fr-HT")]
        HTG,

        [IsoCulture("hu-HU")]
        HUF,

        [IsoCulture("id-ID")]
        IDR,

        [IsoCulture("en-IL")]
        ILS,

        [IsoCulture("en-IN")]
        INR,

        [IsoCulture("ar-IQ")]
        IQD,

        [IsoCulture("fa-IR")]
        IRR,

        [IsoCulture("is-IS")]
        ISK,

        [IsoCulture("en-JM")]
        JMD,

        [IsoCulture("ar-JO")]
        JOD,

        [IsoCulture("ja-JP")]
        JPY,

        [IsoCulture("en-KE")]
        KES,

        [IsoCulture("ky-KG")]
        KGS,

        [IsoCulture("km-KH")]
        KHR,

        [IsoCulture("fr-KM")]
        KMF,

        [IsoCulture("ko-KP")]
        KPW,

        [IsoCulture("ko-KR")]
        KRW,

        [IsoCulture("ar-KW")]
        KWD,

        [IsoCulture("en-KY")]
        KYD,

        [IsoCulture("kk-KZ")]
        KZT,

        [IsoCulture("lo-LA")]
        LAK,

        [IsoCulture("ar-LB")]
        LBP,

        [IsoCulture("si-LK")]
        LKR,

        [IsoCulture("en-LR")]
        LRD,

        [IsoCulture("ar-LY")]
        LYD,

        [IsoCulture("fr-MA")]
        MAD,

        [IsoCulture("ro-MD")]
        MDL,

        [IsoCulture("mg-MG")]
        MGA,

        [IsoCulture("mk-MK")]
        MKD,

        [IsoCulture("my-MM")]
        MMK,

        [IsoCulture("mn-MN")]
        MNT,

        [IsoCulture("en-MO")]
        MOP,

        [IsoCulture("fr-MR")]
        MRU,

        [IsoCulture("en-MU")]
        MUR,

        [IsoCulture("en-MV")]
        MVR,

        [IsoCulture("en-MW")]
        MWK,

        [IsoCulture("es-MX")]
        MXN,

        [IsoCulture("en-MY")]
        MYR,

        [IsoCulture("pt-MZ")]
        MZN,

        [IsoCulture("en-NA")]
        NAD,

        [IsoCulture("en-NG")]
        NGN,

        [IsoCulture("es-NI")]
        NIO,

        [IsoCulture("nb-NO")]
        NOK,

        [IsoCulture("ne-NP")]
        NPR,

        [IsoCulture("en-NZ")]
        NZD,

        [IsoCulture("ar-OM")]
        OMR,

        [IsoCulture("es-PA")]
        PAB,

        [IsoCulture("es-PE")]
        PEN,

        [IsoCulture("en-PG")]
        PGK,

        [IsoCulture("en-PH")]
        PHP,

        [IsoCulture("en-PK")]
        PKR,

        [IsoCulture("pl-PL")]
        PLN,

        [IsoCulture("es-PY")]
        PYG,

        [IsoCulture("ar-QA")]
        QAR,

        [IsoCulture("ro-RO")]
        RON,

        [IsoCulture("sr-Cyrl-RS")]
        RSD,

        [IsoCulture("ru-RU")]
        RUB,

        [IsoCulture("rw-RW")]
        RWF,

        [IsoCulture("ar-SA")]
        SAR,

        [IsoCulture("en-SB")]
        SBD,

        [IsoCulture("en-SC")]
        SCR,

        [IsoCulture("en-SD")]
        SDG,

        [IsoCulture("se-SE")]
        SEK,

        [IsoCulture("en-SG")]
        SGD,

        [IsoCulture("en-SH")]
        SHP,

        [IsoCulture("en-SL")]
        SLE,

        [IsoCulture("so-SO")]
        SOS,

        [IsoCulture("nl-SR")]
        SRD,

        [IsoCulture("en-SS")]
        SSP,

        [IsoCulture("pt-ST")]
        STN,

        [IsoCulture("fr-SY")]
        SYP,

        [IsoCulture("en-SZ")]
        SZL,

        [IsoCulture("th-TH")]
        THB,

        [IsoCulture("tg-TJ")]
        TJS,

        [IsoCulture("tk-TM")]
        TMT,

        [IsoCulture("fr-TN")]
        TND,

        [IsoCulture("to-TO")]
        TOP,

        [IsoCulture("tr-TR")]
        TRY,

        [IsoCulture("en-TT")]
        TTD,

        [IsoCulture("zh-Hant-TW")]
        TWD,

        [IsoCulture("en-TZ")]
        TZS,

        [IsoCulture("ru-UA")]
        UAH,

        [IsoCulture("en-UG")]
        UGX,

        [IsoCulture("en-US")]
        USD,

        [IsoCulture("es-UY")]
        UYU,

        [IsoCulture("uz-Cyrl-UZ")]
        UZS,

        [IsoCulture("es-VE")]
        VES,

        [IsoCulture("vi-VN")]
        VND,

        [IsoCulture("en-VU")]
        VUV,

        [IsoCulture("en-WS")]
        WST,

        [IsoCulture("en-CM")]
        XAF,

        [IsoCulture("en-AG")]
        XCD,

        [IsoCulture("fr-BF")]
        XOF,

        [IsoCulture("fr-NC")]
        XPF,

        [IsoCulture("ar-YE")]
        YER,

        [IsoCulture("en-ZA")]
        ZAR,

        [IsoCulture("en-ZM")]
        ZMW
    }
}
