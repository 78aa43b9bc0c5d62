using System;
using System.Text;
using DradaDor.Base.Services.Helpers;
using Xunit;

namespace DradaDor.Tests
{
    public class BaseServicesTests
    {
        private static string Segment(string json) =>
            Convert.ToBase64String(Encoding.UTF8.GetBytes(json)).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        [Fact]
        public void JwtUsernameIsReadFromTheIdTokenPayload()
        {
            // The payload length is chosen so that its base64url form needs padding back.
            var token = $"{Segment("{\"alg\":\"none\"}")}.{Segment("{\"sub\":\"1\",\"username\":\"anna@example.org\"}")}.sig";

            Assert.Equal("anna@example.org", JwtTokenHelper.DecodeUsernameFromJwtToken(token));
            Assert.Null(JwtTokenHelper.DecodeUsernameFromJwtToken(""));
        }
    }
}
