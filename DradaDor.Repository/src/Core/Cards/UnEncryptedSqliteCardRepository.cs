/*
 * Exposes plain Card objects while storing them encrypted in SQLite. On write each card is
 * serialized to encrypted JSON, and its row Id is the SHA-256 hash of its card reference rather
 * than the reference itself. On read the rows are decrypted back into cards. A semaphore with a
 * count of one serializes bulk reads, bulk replace and single lookups against the underlying
 * repository. Rows that fail to decrypt are skipped or returned as null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Security;
using DradaDor.Models;
using DradaDor.Repository.Entities;

namespace DradaDor.Repository.Core.Cards
{
    public class UnEncryptedSqliteCardRepository : IUnEncryptedSqliteCardRepository
    {
        private readonly ISqliteCardRepository _sqliteCardRepository;
        private readonly IEncryptService _encryptService;
        /// <summary>
        /// Initial and maximum count are both one, so only one guarded section runs at a time;
        /// UpdateAsync and the last-update and cache calls do not take it.
        /// </summary>
        private readonly SemaphoreSlim _semaphoreSlim;

        public UnEncryptedSqliteCardRepository(ISqliteCardRepository cardRepository, IEncryptService encryptService)
        {
            _sqliteCardRepository = cardRepository;
            _encryptService = encryptService;
            _semaphoreSlim = new SemaphoreSlim(1, 1);
        }

        private async Task<CardEntity> ConvertAsync(Card card, CancellationToken cancellationToken)
        {
            // Checked before encrypting, so a cancelled ReplaceAllAsync stops between cards.
            cancellationToken.ThrowIfCancellationRequested();

            var converted =
                await _encryptService.EncryptJsonAsync(card, cancellationToken).ConfigureAwait(false);
            // Hashing the reference gives the same Id for the same card every time, which lets
            // GetCardAsync and GetLastUpdateAsync find the row from the plain reference.
            var result = new CardEntity {Id = _encryptService.ComputeSha256Hash(card.CardReference), Value = converted};
            
            return result;
        }

        public async Task<IReadOnlyList<Card>> GetAllCardsAsync(CancellationToken cancellationToken)
        {
            // The wait sits outside the try, so Release in finally runs only after the wait
            // succeeded; a cancelled wait throws without releasing.
            await _semaphoreSlim.WaitAsync(cancellationToken).ConfigureAwait(false);

            try
            {
                cancellationToken.ThrowIfCancellationRequested();
                var cards = await _sqliteCardRepository.GetAllCardsAsync(cancellationToken).ConfigureAwait(false);
                cancellationToken.ThrowIfCancellationRequested();
                var decryptedCards = new List<Card>();

                foreach (var sqLiteCard in cards)
                {
                    Card decrypted;
                    try
                    {
                        decrypted = await _encryptService
                            .DecryptJsonAsync<Card>(sqLiteCard.Value, cancellationToken)
                            .ConfigureAwait(false);
                    }
                    catch (CryptographicException)
                    {
                        // A row that cannot be decrypted is skipped instead of failing the whole
                        // list.
                        continue;
                    }

                    // A row that decrypts to null is dropped too, so the result holds no null
                    // entries.
                    if (decrypted == null) continue;

                    decryptedCards.Add(decrypted);
                    cancellationToken.ThrowIfCancellationRequested();
                }

                return decryptedCards.AsReadOnly();
            }
            finally
            {
                _semaphoreSlim.Release();
            }
        }

        public async Task ReplaceAllAsync(IReadOnlyList<Card> cards, CancellationToken cancellationToken)
        {
            // A null list returns at once and leaves stored cards untouched, whereas an empty list
            // still reaches the underlying ReplaceAllAsync.
            if (cards == null)
                return;

            var newCards = new List<CardEntity>(cards.Count);
            foreach (var card in cards)
            {
                // Null entries are skipped, so fewer entities than cards.Count may be stored.
                if (card == null) continue;
                
                newCards.Add(await ConvertAsync(card, cancellationToken)
                    .ConfigureAwait(false));
            }

            // All encryption has already finished here, so the semaphore is held only for the
            // database write.
            await _semaphoreSlim.WaitAsync(cancellationToken).ConfigureAwait(false);

            try
            {
                cancellationToken.ThrowIfCancellationRequested();
                await _sqliteCardRepository.ReplaceAllAsync(newCards, cancellationToken)
                    .ConfigureAwait(false);
            }
            finally
            {
                _semaphoreSlim.Release();
            }
        }

        public async Task<Card> GetCardAsync(string cardReference, CancellationToken cancellationToken)
        {
            CardEntity sqliteCardEntity;
            await _semaphoreSlim.WaitAsync(cancellationToken).ConfigureAwait(false);

            try
            {
                cancellationToken.ThrowIfCancellationRequested();
                // Looks up by the hash, matching the Id that ConvertAsync writes.
                sqliteCardEntity = await _sqliteCardRepository
                    .GetCardAsync(_encryptService.ComputeSha256Hash(cardReference), cancellationToken)
                    .ConfigureAwait(false);
            }
            finally
            {
                // Released before decryption, which works only on the row already fetched.
                _semaphoreSlim.Release();
            }

            if (sqliteCardEntity == null)
                return null;

            try
            {
                return await _encryptService
                    .DecryptJsonAsync<Card>(sqliteCardEntity.Value, cancellationToken).ConfigureAwait(false);
            }
            catch (CryptographicException)
            {
                // A row that exists but fails to decrypt is reported as null, the same as a
                // missing card.
                return null;
            }
        }

        public async Task UpdateAsync(Card card, CancellationToken cancellationToken)
        {
            // Conversion produces the same hashed Id, so UpdateCardAsync targets the row stored
            // for this card's reference.
            var sqlCard = await ConvertAsync(card, cancellationToken)
                .ConfigureAwait(false);
            await _sqliteCardRepository.UpdateCardAsync(sqlCard, cancellationToken).ConfigureAwait(false);
        }

        public Task<DateTime?> GetLastUpdateAsync(CancellationToken cancellationToken)
        {
            return _sqliteCardRepository.LastUpdateAsync(cancellationToken);
        }

        public Task<DateTime?> GetLastUpdateAsync(string cardRef, CancellationToken cancellationToken)
        {
            // Hashed the same way as in ConvertAsync so the filter matches the stored Id.
            string tableCardId = _encryptService.ComputeSha256Hash(cardRef);
            return _sqliteCardRepository.LastUpdateAsync(w => w.Id == tableCardId, cancellationToken);
        }

        public Task<bool?> IsCacheValidAsync(CancellationToken cancellationToken)
        {
            return _sqliteCardRepository.IsCacheValidAsync(cancellationToken);
        }

        public Task InvalidateCacheAsync(CancellationToken cancellationToken)
        {
            return _sqliteCardRepository.InvalidateCacheAsync(cancellationToken);
        }
    }
}
