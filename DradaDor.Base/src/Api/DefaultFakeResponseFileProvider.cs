/*
 * Lists the manifest resource names embedded in the assembly of this instance's runtime type,
 * reading them on the first call and reusing that array afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DradaDor.Base.Api
{
	public class DefaultFakeResponseFileProvider : IFakeResponseFileProvider
	{
		private string[]? _resourceFiles;

		public IEnumerable<string> GetFiles()
		{
			if (_resourceFiles == null)
			{
				var assembly = GetType().GetTypeInfo().Assembly;
				_resourceFiles = assembly.GetManifestResourceNames();
			}

			return _resourceFiles.AsEnumerable();
		}
	}
}
