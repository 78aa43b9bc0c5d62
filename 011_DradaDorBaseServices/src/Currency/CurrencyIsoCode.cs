namespace DradaDor.Base.Services.Currency
{
    /// <summary>
    /// ISO 4217 currencies, valued by their numeric code; IsoCulture names the culture used to
    /// display amounts in that currency.
    /// </summary>
    public enum CurrencyIsoCode
    {
        Unknown = 0,

        [IsoCulture("ar-AE")]
        AED = 784,

        [IsoCulture("es-AR")]
        ARS = 32,

        [IsoCulture("en-AU")]
        AUD = 36,

        [IsoCulture("bg-BG")]
        BGN = 975,

        [IsoCulture("ar-BH")]
        BHD = 48,

        [IsoCulture("pt-BR")]
        BRL = 986,

        [IsoCulture("en-CA")]
        CAD = 124,

        [IsoCulture("de-CH")]
        CHF = 756,

        [IsoCulture("es-CL")]
        CLP = 152,

        [IsoCulture("zh-CN")]
        CNY = 156,

        [IsoCulture("es-CO")]
        COP = 170,

        [IsoCulture("cs-CZ")]
        CZK = 203,

        [IsoCulture("fr-DJ")]
        DJF = 262,

        [IsoCulture("da-DK")]
        DKK = 208,

        [IsoCulture("fr-FR")]
        EUR = 978,

        [IsoCulture("en-GB")]
        GBP = 826,

        [IsoCulture("fr-GN")]
        GNF = 324,

        [IsoCulture("hu-HU")]
        HUF = 348,

        [IsoCulture("id-ID")]
        IDR = 360,

        [IsoCulture("hi-IN")]
        INR = 356,

        [IsoCulture("ar-IQ")]
        IQD = 368,

        [IsoCulture("is-IS")]
        ISK = 352,

        [IsoCulture("ar-JO")]
        JOD = 400,

        [IsoCulture("ja-JP")]
        JPY = 392,

        [IsoCulture("fr-KM")]
        KMF = 174,

        [IsoCulture("ko-KR")]
        KRW = 410,

        [IsoCulture("ar-KW")]
        KWD = 414,

        [IsoCulture("ar-LY")]
        LYD = 434,

        [IsoCulture("fr-MA")]
        MAD = 504,

        [IsoCulture("es-MX")]
        MXN = 484,

        [IsoCulture("nb-NO")]
        NOK = 578,

        [IsoCulture("ar-OM")]
        OMR = 512,

        [IsoCulture("es-PE")]
        PEN = 604,

        [IsoCulture("pl-PL")]
        PLN = 985,

        [IsoCulture("es-PY")]
        PYG = 600,

        [IsoCulture("ro-RO")]
        RON = 946,

        [IsoCulture("rw-RW")]
        RWF = 646,

        [IsoCulture("sv-SE")]
        SEK = 752,

        [IsoCulture("ar-TN")]
        TND = 788,

        [IsoCulture("tr-TR")]
        TRY = 949,

        [IsoCulture("zh-TW")]
        TWD = 901,

        [IsoCulture("en-UG")]
        UGX = 800,

        [IsoCulture("en-US")]
        USD = 840,

        [IsoCulture("es-UY")]
        UYU = 858,

        [IsoCulture("vi-VN")]
        VND = 704,

        [IsoCulture("en-VU")]
        VUV = 548,

        [IsoCulture("fr-CM")]
        XAF = 950,

        [IsoCulture("fr-SN")]
        XOF = 952,

        [IsoCulture("fr-PF")]
        XPF = 953,

        [IsoCulture("en-ZA")]
        ZAR = 710
    }
}
