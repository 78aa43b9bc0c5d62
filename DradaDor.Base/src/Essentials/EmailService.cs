/*
 * Opens the platform email composer addressed to one recipient, with an empty subject and body.
 * The Essentials compose task is returned directly, without awaiting.
 */
using DradaDor.Base.Services.Essentials;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DradaDor.Base.Essentials
{
    public class EmailService : IEmailService
    {
        public Task ComposeEmailAsync(string recipient)
        {
            var email = new EmailMessage
            {
                Subject = string.Empty,
                Body = string.Empty,
                To = new List<string> { recipient }
            };

            return Email.ComposeAsync(email);
        }
    }
}
