/*
 * Holds a user account's data: login name and password, acceptance of the terms and of GDPR,
 * personal and identity details, phone number, opt-ins and home address.
 */
using DradaDor.Models.Enums;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace DradaDor.Models
{
    public class Account
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public bool HasAcceptedTermsAndConditions { get; set; }

        public bool HasAcceptedGdpr { get; set; }

        /// <summary>
        /// Hidden from the debugger view; this type has no setter for it, so callers read it only
        /// through HonorificPerson.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        HonorificPerson _honorificPerson;

        public HonorificPerson HonorificPerson => _honorificPerson;

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public DateTime? BirthDate { get; set; }

        public string IdNumber { get; set; }

        /// <summary>
        /// Hidden from the debugger view and exposed read-only through CardToAdd.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        CardToAdd _cardToAdd;

        public CardToAdd CardToAdd => _cardToAdd;

        public string PhoneNumber { get; set; }

        public List<OptIn> OptIns { get; set; }

        public UserProfileAddress HomeAddress { get; set; }
    }
}
