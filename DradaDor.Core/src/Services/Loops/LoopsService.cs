/*
 * Serves loops from the in-memory referential repository, loading them once when it is empty. On a
 * load, the loop DTOs and the full product list are fetched from their APIs, joined by
 * LoopsAdapter, and stored back for later calls. GetLoopFromProductAsync goes through the same
 * load and then searches the loops for a product reference.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Dtos;
using DradaDor.Repository.Core.Referentials;
using LoopDto = DradaDor.Api.V1.Dtos.LoopDto;
using DradaDor.Models;
using DradaDor.Api.V1.Loops;
using DradaDor.Api.V1.Products;
using DradaDor.Api.Base.Benefits;
using IProductsApi = DradaDor.Api.V1.Products.IProductsApi;


namespace DradaDor.Core.Services.Loops
{
	public class LoopsService : ILoopsService
	{
		private readonly ILoopsApi _loopsApi;
		private readonly IReferentialsInMemoryRepository _referentialsInMemoryRepository;
		private readonly IProductsApi _productsApi;

		public LoopsService(ILoopsApi loopsApi, IReferentialsInMemoryRepository referentialsInMemoryRepository, IProductsApi productsApi)
		{
			_loopsApi = loopsApi;
			_referentialsInMemoryRepository = referentialsInMemoryRepository;
			_productsApi = productsApi;
		}

		public async Task<IReadOnlyList<Loop>> GetLoopsAsync(CancellationToken cancellationToken)
		{
			// Only null means not loaded; an empty list is returned as cached. Callers that arrive
			// before the store each fetch and assign.
			var loops = _referentialsInMemoryRepository.Loops;
			if (loops != null)
			{
				return loops;
			}

		    var dto = await _loopsApi.GetLoopsAsync(cancellationToken).ConfigureAwait(false);
            
            var treeCard = await _productsApi.GetAllProductsAsync(cancellationToken).ConfigureAwait(false);
		    var adapter =  new LoopsAdapter(treeCard);

            loops = adapter.Adapt(dto?.Data);
            
			_referentialsInMemoryRepository.Loops = loops;
			return loops;
		}


		public async Task<Loop> GetLoopFromProductAsync(string productReference, CancellationToken cancellationToken)
		{
			var loops = await GetLoopsAsync(cancellationToken).ConfigureAwait(false);
			// Scans loops and their products in order and returns the first loop holding an exact,
			// case-sensitive match, so a product listed in two loops resolves to the earlier one.
			foreach (var loop in loops)
			{
				foreach (var product in loop.Products)
				{
					if (product.ProductRef == productReference)
					{
						return loop;
					}
				}
			}
			// No match throws instead of returning null.
			throw new InvalidOperationException("Product with reference " + productReference + " has no associated loop.");
		}
	}
}
