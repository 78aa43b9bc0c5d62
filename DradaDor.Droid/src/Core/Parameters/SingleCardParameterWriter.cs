/*
 * Stores a SingleCardParameter in a fragment's Arguments bundle, where SingleCardParameterReader
 * reads it; a null fragment or a parameter of another type is ignored.
 */
using Android.OS;
using AndroidX.Fragment.App;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Parameters;
using System.Threading.Tasks;

namespace DradaDor.Droid.Core.Parameters
{
	public class SingleCardParameterWriter : IParameterWriter
	{
		private readonly Fragment _fragment;

		public SingleCardParameterWriter(Fragment fragment)
		{
			_fragment = fragment;
		}

		public Task WriteAsync(object parameter)
		{
			if (_fragment is null || !(parameter is SingleCardParameter p))
			{
				return Task.CompletedTask;
			}
					
			// The bundle is created only when none exists, so any arguments already on the
			// fragment are kept.
			_fragment.Arguments ??= new Bundle();

			_fragment.Arguments.PutInt(SingleCardParameter.ContentTypeKey, (int)p.ContentType);
			_fragment.Arguments.PutString(SingleCardParameter.CardReferenceKey, p.CardReference);
			// ProductReference is stored under BalanceReferenceKey, the key the reader uses for
			// the product reference.
			_fragment.Arguments.PutString(SingleCardParameter.BalanceReferenceKey, p.ProductReference);
			return Task.CompletedTask;
		}
	}
}
