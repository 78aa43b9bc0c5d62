/*
 * Reads a SingleCardParameter from a fragment's argument bundle through IParameterReader and pairs
 * with SingleCardParameterWriter. Read consumes the bundle, so only the first call to ReadAsync,
 * TryReadAsync or ReadObjectAsync gets the parameter, and later calls see null.
 */
using Android.OS;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Models.Enums.Home;
using System;
using System.Threading.Tasks;

namespace DradaDor.Droid.Core.Parameters
{
	public class SingleCardParameterReader : IParameterReader
	{
		private Bundle _bundle;

		public SingleCardParameterReader(Bundle bundle)
		{
			_bundle = bundle;
		}

		public Task<T> TryReadAsync<T>()
		{
			try
			{
				var result = Read();
				var parameter = (T)result;
				return Task.FromResult(parameter);
			}
			catch (InvalidCastException)
			{
				// Only a failed cast reaches this branch; for example, asking for an unrelated
				// reference type gives default(T).
				return Task.FromResult(default(T));
			}
		}

		public Task<T> ReadAsync<T>()
		{
			var result = Read();
			var parameter = (T)result;

			return Task.FromResult(parameter);
		}

		public Task<T> ReadObjectAsync<T>() where T : class
		{
			var result = Read();
			var parameter = result as T;

			return Task.FromResult(parameter);

		}

		private object Read()
		{
			if (_bundle is null || _bundle == Bundle.Empty)
			{
				return null;
			}

			var contentType = _bundle.GetInt(SingleCardParameter.ContentTypeKey);
			var cardReference = _bundle.GetString(SingleCardParameter.CardReferenceKey);
			var productReference = _bundle.GetString(SingleCardParameter.BalanceReferenceKey);

			// Clearing the field is what makes the parameter readable only once.
			_bundle = null;

			return new SingleCardParameter((HomeContentType)contentType, cardReference, productReference);
		}
	}
}
