// Stand-in for DryIoc's IfAlreadyRegistered: what a registration does when the service type and
// key already have one.
namespace DryIoc
{
    public enum IfAlreadyRegistered
    {
        /// <summary>The new registration takes the place of the existing one.</summary>
        Replace,

        /// <summary>The existing registration stays and the new one is ignored.</summary>
        Keep,
    }
}
