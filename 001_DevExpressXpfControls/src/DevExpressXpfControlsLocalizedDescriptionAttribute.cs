/*
 * Treats the constructor argument as a resource key, looks up the matching text in a resource
 * table shared by all instances on the first read of Description, and caches the result.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;

namespace DevExpress.Xpf.Controls {
    #region LocalizedDescriptionAttribute
    [AttributeUsage(AttributeTargets.All)]
    class DevExpressXpfControlsLocalizedDescriptionAttribute : System.ComponentModel.DescriptionAttribute {
        static System.Resources.ResourceManager rm;
        /// <summary>
        /// Per-instance flag so the lookup runs once per attribute.
        /// </summary>
        bool loaded;

        public DevExpressXpfControlsLocalizedDescriptionAttribute(string name) : base(name) { }
        public override string Description {
            get {
                if(!loaded) {
                    loaded = true;
                    if(rm == null) {
                        // Rechecking under the lock lets only one thread create the shared
                        // ResourceManager.
                        lock(typeof(DevExpressXpfControlsLocalizedDescriptionAttribute)) {
                            if(rm == null) {
                                rm = new System.Resources.ResourceManager("DevExpress.Xpf.Controls.Descriptions", typeof(DevExpressXpfControlsLocalizedDescriptionAttribute).Assembly);
                            }
                        }
                    }
                    // Here base.Description still returns the key, and assigning DescriptionValue
                    // replaces it with the looked-up text.
                    DescriptionValue = rm.GetString(base.Description);
                }
                return (base.Description);
            }
        }
    }
    #endregion
}
