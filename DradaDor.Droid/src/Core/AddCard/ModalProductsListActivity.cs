/*
 * Hosts a single-selection product list whose input and result travel as int extras on an Intent.
 * ProductsListParameterWriter and ProductsListParameterReader share the DefaultCardTypeExtra key
 * for the incoming default card type. ProductsListResultWriter and ProductsListResultReader share
 * CardTypeResultExtra for the chosen result. The base class obtains readers and writers through
 * the two overrides, and for request code 0 it gets the result writer. Each reader returns -1 when
 * its extra is absent.
 */
using Android.App;
using Android.Content;
using DradaDor.Core.Modules.AddCard;
using DradaDor.Droid.Base;

using DradaDor.Base.ViewModels;
using System;
using Android.Content.PM;

namespace DradaDor.Droid.Core.AddCard
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ModalProductsListActivity : SingleSelectionListWithRetryActivityBase<ModalProductsViewModel, ProductCellViewModel>
    {
        /// <summary>
        /// Each reader and writer pair must use the same key, or the reader finds no extra and
        /// returns -1.
        /// </summary>
        private const string DefaultCardTypeExtra = "DefaultCardTypeExtra";
        private const string CardTypeResultExtra = "CardTypeResultExtra";

        public ModalProductsListActivity()
        {
        }

        public ModalProductsListActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }



        /// <summary>
        /// Request code 0 selects the result writer; any other code falls back to the base class's
        /// writer.
        /// </summary>
        protected override IParameterWriter GetParameterWriterFor(int requestCode, Intent intent)
        {
            switch (requestCode)
            {
                case 0:
                    return new ProductsListResultWriter(intent);

                default:
                    return base.GetParameterWriterFor(requestCode, intent);
            }
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent) => new ProductsListParameterReader(intent);

        public class ProductsListParameterReader : ViewModelParameterReaderBase
        {
            public ProductsListParameterReader(Intent intent) : base(intent)
            {
            }

            /// <summary>
            /// -1 when the caller set no default card type.
            /// </summary>
            protected override object ReadInternal(Intent intent) => intent.GetIntExtra(DefaultCardTypeExtra, -1);
        }

        public class ProductsListParameterWriter : ViewModelParameterWriterBase
        {
            public ProductsListParameterWriter(Intent intent) : base(intent)
            {
            }

            protected override void WriteInternal(Intent intent, object parameter)
            {
                // Unboxing cast: a null or non-int parameter throws here, whereas the result
                // writer skips null.
                var defaultCardType = (int)parameter;

                intent.PutExtra(DefaultCardTypeExtra, defaultCardType);
            }
        }

        public class ProductsListResultReader : ViewModelParameterReaderBase
        {
            public ProductsListResultReader(Intent intent) : base(intent)
            {
            }

            /// <summary>
            /// Returns -1 if the result writer stored nothing, for example because it was given
            /// null.
            /// </summary>
            protected override object ReadInternal(Intent intent) => intent.GetIntExtra(CardTypeResultExtra, -1);
        }

        private class ProductsListResultWriter : ViewModelParameterWriterBase
        {
            public ProductsListResultWriter(Intent intent) : base(intent)
            {
            }

            protected override void WriteInternal(Intent intent, object parameter)
            {
                // With a null parameter no extra is written, so ProductsListResultReader later
                // yields -1.
                if (parameter == null)
                    return;

                var productsResult = (int)parameter;

                intent.PutExtra(CardTypeResultExtra, productsResult);
            }
        }
    }
}
