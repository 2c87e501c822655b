// Stand-in for the Spine runtime's inspector attribute that picks an animation name; nothing reads it.
using System;

namespace Spine.Unity
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SpineAnimationAttribute : Attribute
    {
        public SpineAnimationAttribute(string startsWith = "", string dataField = "")
        {
        }
    }
}
