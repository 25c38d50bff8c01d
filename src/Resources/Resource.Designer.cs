#pragma warning disable 1591

namespace QUAMEDOR {
    
    
    /// <summary>
    ///  Clase que almacena las constantes de recursos.
    ///  Una clase que se ha diseñado automáticamente que contiene los punteros a cualquier recurso creado en el proyecto.
    ///  El desarrollador podrá acceder a esta clase para obtener ese recurso.
    ///  Esta clase no se puede editar.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public class Resource {
        static Resource() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        public static void UpdateIdValues() {
        }
        
        public class Attribute {
            static Attribute() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Attribute() {
            }
        }
        
        public class Drawable {

            public const int Icon = 2130837504;
            
            static Drawable() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Drawable() {
            }
        }
        
        public class Id {
            public const int webview = 2131034112;
            
            static Id() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Id() {
            }
        }
        
        public class Layout {

            public const int Main = 2130903040;
            
            static Layout() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Layout() {
            }
        }
        
        public class String {

            public const int ApplicationName = 2130968577;

            public const int Hello = 2130968576;
            
            static String() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private String() {
            }
        }
    }
}
#pragma warning restore 1591
