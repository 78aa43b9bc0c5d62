/*
 * Carries one int through an Intent under the DefaultProductExtra key. Both classes declare that
 * key separately, so the two strings must stay equal.
 */
using Android.Content;
using DradaDor.Base.ViewModels;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Discover.AffiliatesFiltersList;

public class ProductListParameterReader : ViewModelParameterReaderBase
{
    private const string DefaultProductExtra = "DefaultProductExtra";

    #region Constructors

    public ProductListParameterReader(Intent intent) : base(intent) { }

    #endregion Constructors

    protected override object ReadInternal(Intent intent)
    {
        // Returns -1 when the extra is absent, which is also what a null parameter on the writer
        // side produces.
        return intent.GetIntExtra(DefaultProductExtra, -1);
    }
}


public class ProductListParameterWriter : ViewModelParameterWriterBase
{
    private const string DefaultProductExtra = "DefaultProductExtra";

    #region Constructors

    public ProductListParameterWriter(Intent intent) : base(intent) { }

    #endregion Constructors

    protected override void WriteInternal(Intent intent, object parameter)
    {
        if (parameter == null)
        {
            return;
        }
        // The parameter must be a boxed int; any other type throws InvalidCastException here.
        var typedParameter = (int)parameter;

        intent.PutExtra(DefaultProductExtra, typedParameter);
    }
}
