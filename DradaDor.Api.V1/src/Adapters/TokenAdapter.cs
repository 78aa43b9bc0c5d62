/*
 * Copies the fields of a TokenDto into a Token and adds a UserName decoded from the token id by
 * JwtTokenHelper.
 */
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.Helpers;
using DradaDor.Models;

namespace DradaDor.Api.V1.Adapters
{
    public class TokenAdapter : AdapterGetBase<TokenDto, Token>
    {
        public override Token Adapt(TokenDto dto)
        {
            // A null Id is passed to the decoder as an empty string, while the Id property itself
            // is copied as null.
            return dto != null ? new()
            {
                Id = dto.Id,
                AccessToken = dto.AccessToken,
                ExpiresIn = dto.ExpiresIn,
                RefreshToken = dto.RefreshToken,
                TokenType = dto.TokenType,
                AutoconnectToken = dto.AutoconnectToken,
                UserName = GetUserName(dto.Id ?? string.Empty)
            }
            : null;
        }

        private static string GetUserName(string tokenId)
        {
            return JwtTokenHelper.DecodeUsernameFromJwtToken(tokenId);
        }
    }
}
