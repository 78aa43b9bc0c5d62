// Stand-in for Xamarin.Essentials.Email and EmailMessage: handing a message to the device's mail app
// (a SENDTO intent for mailto:TO with the subject and body as extras).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Email
    {
        public static Task ComposeAsync(EmailMessage message)
        {
            if (message is null)
                throw new ArgumentNullException(nameof(message));

            var to = string.Join(",", message.To ?? new List<string>());
            var intent = new global::Android.Content.Intent(global::Android.Content.Intent.ActionSendto, global::Android.Net.Uri.Parse("mailto:" + to));
            intent.PutExtra(global::Android.Content.Intent.ExtraSubject, message.Subject);
            intent.PutExtra(global::Android.Content.Intent.ExtraText, message.Body);
            intent.AddFlags(global::Android.Content.ActivityFlags.NewTask);
            global::Android.App.Application.Context?.StartActivity(intent);
            return Task.CompletedTask;
        }
    }

    public class EmailMessage
    {
        public string Subject { get; set; }

        public string Body { get; set; }

        public List<string> To { get; set; }
    }
}
