/*
 * Stores property values and raises INotifyPropertyChanged notifications: Set writes a new value
 * into a backing field and announces the property only when the value differs, and the expression
 * overload reads the property name from a member-access lambda.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Linq.Expressions;

namespace DradaDor.Base.ViewModels
{
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler? PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// The property the expression reads is announced, e.g. () => TermsAndConditionsUrl.
        /// </summary>
        protected void RaisePropertyChanged<T>(Expression<Func<T>> propertyExpression) =>
            RaisePropertyChanged(((MemberExpression)propertyExpression.Body).Member.Name);

        /// <summary>
        /// The name defaults to the calling member through CallerMemberName, so property setters
        /// can omit it.
        /// </summary>
        protected void Set<T>(ref T field, T newValue, [CallerMemberName] string? propertyName= null)
        {
            // With a blank name the field is left unchanged as well, not just the notification
            // skipped.
            if(string.IsNullOrWhiteSpace(propertyName)) return;
            if(field == null && newValue == null) return;
            // Equality uses the old value's Equals; a null old value with a non-null new one falls
            // through, so "a" replacing null is stored and announced.
            if(field != null && field.Equals(newValue))
                return;
            field = newValue;
            RaisePropertyChanged(propertyName);
        }
    }
}
