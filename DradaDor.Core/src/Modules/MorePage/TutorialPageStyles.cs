/*
 * A tutorial page's layout: an image or an animation, each with text.
 */
namespace DradaDor.Core.Modules.MorePage
{
    public enum TutorialPageStyles
    {
        ImageAndText,

        AnimationAndText,
    }
}
