#pragma warning disable 1591

namespace PhaseDeviator.My {
    
    
    /// <summary>
    /// Helps you easily access the ThreadSafeObjectProvider(Of T) class.
    /// </summary>
    internal sealed partial class MyProject {
        
        /// <summary>
        /// Helps you safely create an object on each thread, and cache it for future uses.
        /// </summary>
        /// <typeparam name="T">The Type of object to create on each thread, and cache for future uses.</typeparam>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Runtime.InteropServices.ComVisible(false)]
        internal sealed class ThreadSafeObjectProvider<T>
            where T : new() {
            
            /// <summary>
            /// Creates or retrieves a previsouly cached object on each thread
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            internal T GetInstance {
            
            [System.Diagnostics.DebuggerStepThrough()]
                get {
                    if ((m_ThreadStaticValue == null)) {
                        m_ThreadStaticValue = new T();
                    }
                    return m_ThreadStaticValue;
                }
            }
            
            [System.ThreadStatic()]
            private static T m_ThreadStaticValue;
        }
    }
}
namespace PhaseDeviator {
    
    
    /// <summary>
    /// Application class with earlier availability of MyApplication
    /// </summary>
    public partial class Application : System.Windows.Application {
        /// <summary>
        /// Initializes MyApplication
        /// </summary>
        public Application() {
        }
        /// <summary>
        /// Provides easy access to application specific data
        /// </summary>
        internal Microsoft.VisualBasic.ApplicationServices.AssemblyInfo Info {
        [System.Diagnostics.DebuggerHidden()]
            get {
                return new Microsoft.VisualBasic.ApplicationServices.AssemblyInfo(System.Reflection.Assembly.GetExecutingAssembly());
            }
        }
        /// <summary>
        /// Initializes the application.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent() {
            this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
        }
        /// <summary>
        /// Starts the application, by first initializing it and then running it
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.STAThread()]
        public static void Main() {
            PhaseDeviator.Application app = new PhaseDeviator.Application();
            app.InitializeComponent();
            app.Run();
        }
    }
}
