/*
 * Gives the strongly typed resources of Properties/Resources.resx. The trash button's picture,
 * user_trash, is a blank placeholder: the original art is missing.
 */
namespace GameDevCalc.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Looks the resources up under GameDevCalc.Properties.Resources, created on first use.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("GameDevCalc.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap user_trash {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("user_trash")));
            }
        }
    }
}
