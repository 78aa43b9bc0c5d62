/*
 * Base for map tap listeners that holds the affiliate-selection callback. Subclasses pass an
 * affiliate or null to clear the selection. After Dispose the callback is dropped and calls do
 * nothing.
 */
using System;
using Java.Lang;
using DradaDor.Models;

namespace DradaDor.Droid.Core.Discover
{
    public abstract class PoiClickListener : Java.Lang.Object
    {
        private Action<Affiliate> _selectAffiliate;
    
        protected PoiClickListener(Action<Affiliate> selectAffiliate)
        {
            _selectAffiliate = selectAffiliate;
        }

        protected void OnSelectAffiliate(Affiliate selectAffiliate)
        {
            _selectAffiliate?.Invoke(selectAffiliate);
        }
        
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            _selectAffiliate = null;
        }
    }
}
