/*
 * When the trigger fires, reflection on the element's runtime type looks up a public parameterless
 * method named by Method and calls it on that element. If no such method exists, nothing happens.
 */
#region

using System;
using System.Reflection;
using Xamarin.Forms;

#endregion

namespace MapFan.TriggerActions
{
    /// <summary>
    ///     method を invokeする
    /// </summary>
    public class MFCallMethodTriggerAction : TriggerAction<VisualElement>
    {
        public string Method { get; set; }


        protected override void Invoke(VisualElement sender)
        {
            var methodInfo = sender.GetType().GetRuntimeMethod(Method, new Type[0]);
            if ((methodInfo != null) && (methodInfo.GetParameters().Length == 0))
            {
                methodInfo.Invoke(sender, null);
            }
        }
    }
}
