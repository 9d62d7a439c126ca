/*
 * Runs a Windows Forms client that keeps a TCP link to a machine, turns the machine's text lines
 * into one shared s_machine value and opens the screens that read it. The main constructor fills
 * s_setup from setup.ini, starts an asynchronous connect and then starts ComTimer. From then on,
 * each tick finishes or retries the connect, drains the socket through receive, splits complete
 * lines and lets readLine write each field into machine. The link state lives in FR_Com,
 * connecting, received and decoder, and closeLink resets them together. Child forms receive this
 * form and read through getMachine, getDebug and getSavepath, while changeMode sends a Mode line
 * back; Resource and Properties.Resources hand out localized strings by key.
 */
using System;
using System.Windows.Forms;
using Tao.OpenGl;
using Tao.Platform.Windows;
using System.Text;
using System.Net.Sockets;
using System.Resources;
using System.Linq;
using System.IO;
using System.Globalization;



	namespace App
	{
		//extension class
        public static class Int32Extensions
        {
            /// <summary>
            /// Returns the binary digits of i as flags, most significant digit first and with no
            /// leading zeros: 6 gives "110" and so {true, true, false}, and 0 gives {false}. A
            /// negative i gives all 32 digits of its two's complement, so the length varies from 1
            /// to 32 and is no fixed width; readOutputs reverses the result and pads it to 16.
            /// </summary>
            public static bool[] ToBooleanArray(this int i)
            {
                return Convert.ToString(i, 2).Select(s => s.Equals('1')).ToArray();
            }
        }
		
		/// <summary>
		/// Strongly typed access to the string table App.Resource in this assembly. Every member is
		/// static, and each key property fetches one string through a single lazily created
		/// ResourceManager, in the culture set through Culture.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	    internal class Resource {
			
	        /// <summary>
	        /// Created on the first use of ResourceManager and then kept for the life of the
	        /// process.
	        /// </summary>
	        private static global::System.Resources.ResourceManager resourceMan;
			
	        /// <summary>
	        /// Null until Culture is set; GetString with a null culture falls back to the current
	        /// thread's CurrentUICulture.
	        /// </summary>
	        private static global::System.Globalization.CultureInfo resourceCulture;
			
	        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
	        internal Resource() {
	        }
			
	        /// <summary>
	        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zur³ck, die von dieser Klasse verwendet wird.
	        /// </summary>
	        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	        internal static global::System.Resources.ResourceManager ResourceManager {
	            get {
	                // The manager is built only once, and later calls return the same instance.
	                // The check has no lock, so concurrent first calls may each build one, and the
	                // one assigned last is kept.
	                if ((object.ReferenceEquals(resourceMan, null))) {
	                    // The base name must match the embedded resource name; if it does not, the
	                    // first GetString call throws MissingManifestResourceException.
	                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("App.Resource", typeof(Resource).Assembly);
	                    resourceMan = temp;
	                }
	                return resourceMan;
	            }
	        }
			
	        /// <summary>
	        ///   überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
	        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
	        /// </summary>
	        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	        internal static global::System.Globalization.CultureInfo Culture {
	            get {
	                return resourceCulture;
	            }
	            // Setting this changes the language of every later getter call in this class, not
	            // of strings that were already read.
	            set {
	                resourceCulture = value;
	            }
	        }

	        /// <summary>
	        /// Every key getter below works the same way: it looks its key up anew on each call
	        /// with resourceCulture and returns null when the key is absent from that culture and
	        /// all its fallbacks. Only the string literal must match the resource entry; the
	        /// property name plays no part in the lookup.
	        /// </summary>
	        internal static string about1 {
	            get {
	                return ResourceManager.GetString("about1", resourceCulture);
	            }
	        }
			
	        internal static string about2 {
	            get {
	                return ResourceManager.GetString("about2", resourceCulture);
	            }
	        }

	        internal static string about3 {
	            get {
	                return ResourceManager.GetString("about3", resourceCulture);
	            }
	        }
			
	        internal static string about4 {
	            get {
	                return ResourceManager.GetString("about4", resourceCulture);
	            }
	        }

	        internal static string about5 {
	            get {
	                return ResourceManager.GetString("about5", resourceCulture);
	            }
	        }

	        internal static string circle1 {
	            get {
	                return ResourceManager.GetString("circle1", resourceCulture);
	            }
	        }
			
	        internal static string circle2 {
	            get {
	                return ResourceManager.GetString("circle2", resourceCulture);
	            }
	        }
			
	        internal static string close1 {
	            get {
	                return ResourceManager.GetString("close1", resourceCulture);
	            }
	        }
			
	        internal static string close2 {
	            get {
	                return ResourceManager.GetString("close2", resourceCulture);
	            }
	        }
			
	        internal static string console {
	            get {
	                return ResourceManager.GetString("console", resourceCulture);
	            }
	        }
			
	        internal static string errorManual1 {
	            get {
	                return ResourceManager.GetString("errorManual1", resourceCulture);
	            }
	        }
			
	        internal static string errorSetupIniText {
	            get {
	                return ResourceManager.GetString("errorSetupIniText", resourceCulture);
	            }
	        }
			
	        internal static string exportError1 {
	            get {
	                return ResourceManager.GetString("exportError1", resourceCulture);
	            }
	        }
			
	        internal static string exportError2 {
	            get {
	                return ResourceManager.GetString("exportError2", resourceCulture);
	            }
	        }
			
	        internal static string exportError3 {
	            get {
	                return ResourceManager.GetString("exportError3", resourceCulture);
	            }
	        }
			
	        internal static string exportError4 {
	            get {
	                return ResourceManager.GetString("exportError4", resourceCulture);
	            }
	        }
			
	        internal static string flowmeter1 {
	            get {
	                return ResourceManager.GetString("flowmeter1", resourceCulture);
	            }
	        }
			
	        internal static string flowmeter2 {
	            get {
	                return ResourceManager.GetString("flowmeter2", resourceCulture);
	            }
	        }
			
	        internal static string flowmeter3 {
	            get {
	                return ResourceManager.GetString("flowmeter3", resourceCulture);
	            }
	        }
			
	        internal static string ftpError1 {
	            get {
	                return ResourceManager.GetString("ftpError1", resourceCulture);
	            }
	        }
			
	        internal static string ftpError2 {
	            get {
	                return ResourceManager.GetString("ftpError2", resourceCulture);
	            }
	        }
			
	        internal static string ftpError3 {
	            get {
	                return ResourceManager.GetString("ftpError3", resourceCulture);
	            }
	        }
			
	        internal static string ftpError4 {
	            get {
	                return ResourceManager.GetString("ftpError4", resourceCulture);
	            }
	        }
			
	        internal static string ftpError5 {
	            get {
	                return ResourceManager.GetString("ftpError5", resourceCulture);
	            }
	        }
			
	        internal static string ftpError6 {
	            get {
	                return ResourceManager.GetString("ftpError6", resourceCulture);
	            }
	        }
			
	        internal static string ftpError7 {
	            get {
	                return ResourceManager.GetString("ftpError7", resourceCulture);
	            }
	        }
			
	        internal static string ftpText1 {
	            get {
	                return ResourceManager.GetString("ftpText1", resourceCulture);
	            }
	        }
			
	        internal static string ftpText10 {
	            get {
	                return ResourceManager.GetString("ftpText10", resourceCulture);
	            }
	        }
			
	        internal static string ftpText11 {
	            get {
	                return ResourceManager.GetString("ftpText11", resourceCulture);
	            }
	        }
			
	        internal static string ftpText2 {
	            get {
	                return ResourceManager.GetString("ftpText2", resourceCulture);
	            }
	        }
			
	        internal static string ftpText3 {
	            get {
	                return ResourceManager.GetString("ftpText3", resourceCulture);
	            }
	        }
			
	        internal static string ftpText4 {
	            get {
	                return ResourceManager.GetString("ftpText4", resourceCulture);
	            }
	        }
			
	        internal static string ftpText5 {
	            get {
	                return ResourceManager.GetString("ftpText5", resourceCulture);
	            }
	        }
			
	        internal static string ftpText6 {
	            get {
	                return ResourceManager.GetString("ftpText6", resourceCulture);
	            }
	        }
			
	        internal static string ftpText7 {
	            get {
	                return ResourceManager.GetString("ftpText7", resourceCulture);
	            }
	        }
			
	        internal static string ftpText8 {
	            get {
	                return ResourceManager.GetString("ftpText8", resourceCulture);
	            }
	        }
			
	        internal static string ftpText9 {
	            get {
	                return ResourceManager.GetString("ftpText9", resourceCulture);
	            }
	        }
			
	        internal static string IniText1 {
	            get {
	                return ResourceManager.GetString("IniText1", resourceCulture);
	            }
	        }
			
	        internal static string loadBurLogfiles1 {
	            get {
	                return ResourceManager.GetString("loadBurLogfiles1", resourceCulture);
	            }
	        }
			
	        internal static string loadBurLogfiles2 {
	            get {
	                return ResourceManager.GetString("loadBurLogfiles2", resourceCulture);
	            }
	        }
			
	        internal static string loadBurLogfiles3 {
	            get {
	                return ResourceManager.GetString("loadBurLogfiles3", resourceCulture);
	            }
	        }
			
	        internal static string loadBurLogfiles4 {
	            get {
	                return ResourceManager.GetString("loadBurLogfiles4", resourceCulture);
	            }
	        }
			
	        internal static string loadTrace1 {
	            get {
	                return ResourceManager.GetString("loadTrace1", resourceCulture);
	            }
	        }
			
	        internal static string main1 {
	            get {
	                return ResourceManager.GetString("main1", resourceCulture);
	            }
	        }
			
	        internal static string main2 {
	            get {
	                return ResourceManager.GetString("main2", resourceCulture);
	            }
	        }
			
	        internal static string main3 {
	            get {
	                return ResourceManager.GetString("main3", resourceCulture);
	            }
	        }
			
	        internal static string main4 {
	            get {
	                return ResourceManager.GetString("main4", resourceCulture);
	            }
	        }
			
	        internal static string main5 {
	            get {
	                return ResourceManager.GetString("main5", resourceCulture);
	            }
	        }
			
	        internal static string main6 {
	            get {
	                return ResourceManager.GetString("main6", resourceCulture);
	            }
	        }
			
	        internal static string openWindow1 {
	            get {
	                return ResourceManager.GetString("openWindow1", resourceCulture);
	            }
	        }
			
	        internal static string parameter1 {
	            get {
	                return ResourceManager.GetString("parameter1", resourceCulture);
	            }
	        }
			
	        internal static string parameter2 {
	            get {
	                return ResourceManager.GetString("parameter2", resourceCulture);
	            }
	        }
			
	        internal static string parameter3 {
	            get {
	                return ResourceManager.GetString("parameter3", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTrace1 {
	            get {
	                return ResourceManager.GetString("realtimeTrace1", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTrace2 {
	            get {
	                return ResourceManager.GetString("realtimeTrace2", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTrace3 {
	            get {
	                return ResourceManager.GetString("realtimeTrace3", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTrace4 {
	            get {
	                return ResourceManager.GetString("realtimeTrace4", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTrace5 {
	            get {
	                return ResourceManager.GetString("realtimeTrace5", resourceCulture);
	            }
	        }
			
	        /// <summary>
	        /// Preset keys run from 1 to 15, listed in string order, so 10 to 15 sit between 1 and
	        /// 2; the order has no effect on lookup.
	        /// </summary>
	        internal static string realtimeTracePreset1 {
	            get {
	                return ResourceManager.GetString("realtimeTracePreset1", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTracePreset10 {
	            get {
	                return ResourceManager.GetString("realtimeTracePreset10", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTracePreset11 {
	            get {
	                return ResourceManager.GetString("realtimeTracePreset11", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTracePreset12 {
	            get {
	                return ResourceManager.GetString("realtimeTracePreset12", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTracePreset13 {
	            get {
	                return ResourceManager.GetString("realtimeTracePreset13", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTracePreset14 {
	            get {
	                return ResourceManager.GetString("realtimeTracePreset14", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTracePreset15 {
	            get {
	                return ResourceManager.GetString("realtimeTracePreset15", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTracePreset2 {
	            get {
	                return ResourceManager.GetString("realtimeTracePreset2", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTracePreset3 {
	            get {
	                return ResourceManager.GetString("realtimeTracePreset3", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTracePreset4 {
	            get {
	                return ResourceManager.GetString("realtimeTracePreset4", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTracePreset5 {
	            get {
	                return ResourceManager.GetString("realtimeTracePreset5", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTracePreset6 {
	            get {
	                return ResourceManager.GetString("realtimeTracePreset6", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTracePreset7 {
	            get {
	                return ResourceManager.GetString("realtimeTracePreset7", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTracePreset8 {
	            get {
	                return ResourceManager.GetString("realtimeTracePreset8", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTracePreset9 {
	            get {
	                return ResourceManager.GetString("realtimeTracePreset9", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTraceSave1 {
	            get {
	                return ResourceManager.GetString("realtimeTraceSave1", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTraceSave2 {
	            get {
	                return ResourceManager.GetString("realtimeTraceSave2", resourceCulture);
	            }
	        }
			
	        internal static string realtimeTraceSave3 {
	            get {
	                return ResourceManager.GetString("realtimeTraceSave3", resourceCulture);
	            }
	        }
			
	        internal static string setup1 {
	            get {
	                return ResourceManager.GetString("setup1", resourceCulture);
	            }
	        }
			
	        internal static string setup2 {
	            get {
	                return ResourceManager.GetString("setup2", resourceCulture);
	            }
	        }
			
	        internal static string showErrorTrace1 {
	            get {
	                return ResourceManager.GetString("showErrorTrace1", resourceCulture);
	            }
	        }
			
	        internal static string showErrorTrace2 {
	            get {
	                return ResourceManager.GetString("showErrorTrace2", resourceCulture);
	            }
	        }
			
	        internal static string showErrorTrace3 {
	            get {
	                return ResourceManager.GetString("showErrorTrace3", resourceCulture);
	            }
	        }
			
	        internal static string showErrorTrace4 {
	            get {
	                return ResourceManager.GetString("showErrorTrace4", resourceCulture);
	            }
	        }
			
	        internal static string startText {
	            get {
	                return ResourceManager.GetString("startText", resourceCulture);
	            }
	        }
			
	        internal static string tcpText0 {
	            get {
	                return ResourceManager.GetString("tcpText0", resourceCulture);
	            }
	        }
			
	        internal static string tcpText1 {
	            get {
	                return ResourceManager.GetString("tcpText1", resourceCulture);
	            }
	        }
			
	        internal static string tcpText10 {
	            get {
	                return ResourceManager.GetString("tcpText10", resourceCulture);
	            }
	        }
			
	        internal static string tcpText11 {
	            get {
	                return ResourceManager.GetString("tcpText11", resourceCulture);
	            }
	        }
			
	        internal static string tcpText12 {
	            get {
	                return ResourceManager.GetString("tcpText12", resourceCulture);
	            }
	        }
			
	        internal static string tcpText2 {
	            get {
	                return ResourceManager.GetString("tcpText2", resourceCulture);
	            }
	        }
			
	        internal static string tcpText3 {
	            get {
	                return ResourceManager.GetString("tcpText3", resourceCulture);
	            }
	        }
			
	        internal static string tcpText4 {
	            get {
	                return ResourceManager.GetString("tcpText4", resourceCulture);
	            }
	        }
			
	        internal static string tcpText5 {
	            get {
	                return ResourceManager.GetString("tcpText5", resourceCulture);
	            }
	        }
			
	        internal static string tcpText6 {
	            get {
	                return ResourceManager.GetString("tcpText6", resourceCulture);
	            }
	        }
			
	        internal static string tcpText7 {
	            get {
	                return ResourceManager.GetString("tcpText7", resourceCulture);
	            }
	        }
			
	        internal static string tcpText8 {
	            get {
	                return ResourceManager.GetString("tcpText8", resourceCulture);
	            }
	        }
			
	        internal static string tcpText9 {
	            get {
	                return ResourceManager.GetString("tcpText9", resourceCulture);
	            }
	        }
			
	        internal static string valves1 {
	            get {
	                return ResourceManager.GetString("valves1", resourceCulture);
	            }
	        }
			
	        internal static string valves2 {
	            get {
	                return ResourceManager.GetString("valves2", resourceCulture);
	            }
	        }
			
	        internal static string valves3 {
	            get {
	                return ResourceManager.GetString("valves3", resourceCulture);
	            }
	        }
			
	        internal static string valves4 {
	            get {
	                return ResourceManager.GetString("valves4", resourceCulture);
	            }
	        }

	        internal static string record1 {
	            get {
	                return ResourceManager.GetString("record1", resourceCulture);
	            }
	        }

	        internal static string record2 {
	            get {
	                return ResourceManager.GetString("record2", resourceCulture);
	            }
	        }

	        internal static string saveScreenshot {
	            get {
	                return ResourceManager.GetString("saveScreenshot", resourceCulture);
	            }
	        }

	        /// <summary>
	        /// The getters from here on are no longer in alphabetical order; each still reads only
	        /// the key in its own literal.
	        /// </summary>
	        internal static string FillingProcess1 {
	            get {
	                return ResourceManager.GetString("FillingProcess1", resourceCulture);
	            }
	        }

	        internal static string dis1 {
	            get {
	                return ResourceManager.GetString("dis1", resourceCulture);
	            }
	        }

	        internal static string saveFlowmeter {
	            get {
	                return ResourceManager.GetString("saveFlowmeter", resourceCulture);
	            }
	        }

	        internal static string errorFile0 {
	            get {
	                return ResourceManager.GetString("errorFile0", resourceCulture);
	            }
	        }

	        internal static string Log1 {
	            get {
	                return ResourceManager.GetString("Log1", resourceCulture);
	            }
	        }

	        internal static string Log2 {
	            get {
	                return ResourceManager.GetString("Log2", resourceCulture);
	            }
	        }

	        internal static string Log3 {
	            get {
	                return ResourceManager.GetString("Log3", resourceCulture);
	            }
	        }

	        internal static string Log4 {
	            get {
	                return ResourceManager.GetString("Log4", resourceCulture);
	            }
	        }

	        internal static string Log5 {
	            get {
	                return ResourceManager.GetString("Log5", resourceCulture);
	            }
	        }

	        internal static string Log6 {
	            get {
	                return ResourceManager.GetString("Log6", resourceCulture);
	            }
	        }

	        internal static string Log7 {
	            get {
	                return ResourceManager.GetString("Log7", resourceCulture);
	            }
	        }

	        internal static string Log8 {
	            get {
	                return ResourceManager.GetString("Log8", resourceCulture);
	            }
	        }
	        

		}
		
		namespace Properties {
	    /// <summary>
	    /// A second strongly typed resource class, over App.Properties.Resources. It exposes only
	    /// ResourceManager and Culture with no key getters, so strings of that table are read
	    /// through ResourceManager.GetString directly.
	    /// </summary>
	    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	    internal class Resources {
			
	        private static global::System.Resources.ResourceManager resourceMan;
			
	        private static global::System.Globalization.CultureInfo resourceCulture;
			
	        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
	        internal Resources() {
	        }
			
	        /// <summary>
	        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zur³ck, die von dieser Klasse verwendet wird.
	        /// </summary>
	        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	        internal static global::System.Resources.ResourceManager ResourceManager {
	            get {
	                // Uses the same lazy, unlocked creation as Resource, but with its own manager
	                // and culture, so setting Culture here does not affect Resource.
	                if ((object.ReferenceEquals(resourceMan, null))) {
	                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("App.Properties.Resources", typeof(Resources).Assembly);
	                    resourceMan = temp;
	                }
	                return resourceMan;
	            }
	        }
			
	        /// <summary>
	        ///   überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
	        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
	        /// </summary>
	        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	        internal static global::System.Globalization.CultureInfo Culture {
	            get {
	                return resourceCulture;
	            }
	            set {
	                resourceCulture = value;
	            }
	        }
		}
	}
	
	/// <summary>
	/// Settings of the program. The constructor sets the defaults, and readSetup then overrides
	/// some of them from setup.ini. The fields marked Boolean are ints meant to hold 0 or 1, and
	/// getDebug tests Debug against exactly 1.
	/// </summary>
	public struct s_setup //saved in setup.ini
		{
		//Natural
		public string IP;
		public string SNM;
		public string Folder;
		public string ActualError;
		public string Language;
		public string FillerType;
		public string HelpFolder;

		//Boolean
		public int DownloadTyp;
		/// <summary>
		/// Read from setup.ini; any value other than 1 counts as off in getDebug.
		/// </summary>
		public int Debug;
		public int Connection;
		public int DeleteError;
		public int DownloadTypDatafiles;
		public int DeleteDatafiles;
		public int FillingModeAuto;

		//Array
		public string[] Typs;

		/// <summary>
		/// The this() call first zeroes every field, so strings not set below stay null and ints
		/// stay 0. var1 only sizes Typs; readSetup passes 0, which gives an empty array rather than
		/// null.
		/// </summary>
		public s_setup(int var1) : this()
			{
			Folder = @"C:\Temp\";
			// Used as the connect target whenever setup.ini has no IP line.
			IP = "10.97.142.171";
			SNM = "255.255.240.0";
			Language = "german";
			Connection = 0;
			Typs = new string[var1];
			}
		}
		
	
	/// <summary>
	/// Snapshot of everything the machine reports. The arrays are sized once in the constructor and
	/// filled in place by readLine, so their lengths are hard limits: readValues, readFlags and
	/// readOutputs stop at the array end, while Parameter and R1Error lines index their rows
	/// directly.
	/// </summary>
	public struct s_machine
		{
		//General informations
		public bool[] Switch;
		public bool[] Status;
		public bool[] Errors;
		public bool[] DI;
		public bool[] DO;
		public bool[] IOL_Out;
		public bool[] IOL_In;
		public bool[] IDM_Bridge;
		public bool[] IDM_Stat;

		public bool[] Valve_IsInverted	;//gesetzt wenn der gerade gesetzte ventil des bestehenden Valveboxes invertiert ist
		public bool[] Valve_IsDouble	;//gesetzt wenn der gerade gesetzte ventil des bestehenden Valveboxes KPVentile sind
		public int[] IOL_ChannelStatus;
		public int[] IOL_CycleTime;
		public int[] IDM_Correction;

		public int[] ShiftRegister;
		public int[] CurrentFlow;
		public int[] ErrorNumbers;
		
		public string[] SwitchText;
		public string[] ErrorText;
		public string[] StatusText;
		public string[] InputText;
		public string[] OutputText;
		public string[] HintText;
		public string[] ProgramText;

		//Name der ansteuerbaren Ventile (schalter mit variierender namen)
		public string[] Valve_Name;

		//Parameter for richtige Anzeigeverarbeitung
		public string[,] Parameter;
		/// <summary>
		/// Six flags per position, filled row by row by the V_Stat case of readLine.
		/// </summary>
		public bool[,] V_Stat;
		
		//only Windows read data   
		public string ProgramTypeText		;
		public string ProgramTypeText2		;
		public string ModeText				;
		public string FillingModeText		;
		public string ConnectionText		;
		public string LatenceText			;
		public string LastConsoleText		;
		public string sys_buttonConnect		;
		public string ReturnBAText			;
		public string ReturnMainStatusText	;
		
		//only Machine read/write data	   
		public int Mode						;
		public int NoValves					;	//Maximaler Ausbau (bei Modulen kann es geringer sein)
		public int FillingMode				;
		public int ProgramType				;
		public int AngleStartFilling		;
		public int ClockCounter				;
		public int Testfunction				;
		public int NoValveBoxes				;   //Anzahl der Ventilboxen
		public int NoValveBoxesOnline		;	//Anzahl der sichtbaren Ventilboxen (ventilboxen können gesteckt sein aber nicht untereinander oder zu Service Tools verlinkt sein
		public int ActMode					;   //mit manueller Rückmeldung ist dieses Signal zweckmäßiger
		public int ActFillingProgram		;
		public int TypeBoxes				;	//0 ist leer, 1 ist Filler, 3 ist Flowmeter
		public int NoValvesEach				;	//Für jemdulspezifische Ventile zeigt diese Zahl die tatschlichen Ventile des bestehenden Moduls an
		
		public int ReturnMainStatus			;
		public int ReturnBA					;		
		
		/// <summary>
		/// The constructor does not allocate it and readLine has no case for it, so it stays null
		/// in the code here.
		/// </summary>
		public char[] tbca					;
		public double CurrentSpeed			;
		/// <summary>
		/// main opens the R1 error log window whenever this field reads 10.
		/// </summary>
		public byte ServiceToolMode			;		//hiermit wird festgelegt wer die Kontrolle über die Boxen hat
		public bool IsFlowmeter				;
		public bool IsProbe					;
		public int Version					;

		/// <summary>
		/// Valve_Status1 and Valve_Status2 are filled as 0/1 flags by their lines and are sized by
		/// var4, not by the valve count.
		/// </summary>
		public bool[] Valve_Status1			;
		public bool[] Valve_Status2			;
		public s_r1Station r1Station		;	//Fehlerspeicher der R1-Station (ServiceToolMode 10)
			
		//Constructor
		public s_machine(int var1, int var2, int var3, int var4) : this()
			{							
			// var1 sizes the per-valve text and flag arrays, var2 the Parameter rows and the
			// IO-Link channel arrays, var3 the IOL_In and IOL_Out bits, and var4 the per-position
			// arrays such as ShiftRegister and V_Stat; main passes 100, 68, 1056 and 200.
			Switch			= new bool[var1];
			Status			= new bool[var1];
			Errors			= new bool[var1];
			DI				= new bool[var1];
			DO				= new bool[var1];
			// readOutputs treats these bits as groups of 16, so a var3 of 1056 gives room for 66
			// boxes.
			IOL_In			= new bool[var3];
			IOL_Out			= new bool[var3];
			
			// Shares var2 with the row count of Parameter, so both sizes change together.
			IOL_ChannelStatus  = new int[var2];
			IOL_CycleTime	= new int[var2];
			SwitchText		= new string[var1];
			ErrorText		= new string[var1];
			StatusText		= new string[var1];
			InputText		= new string[var1];
			OutputText		= new string[var1];
			HintText		= new string[var1];
			ProgramText		= new string[var1];
			Parameter		= new string[var2, 2];
			IDM_Bridge		= new bool[var4];
			IDM_Correction	= new int[var4];
			V_Stat 			= new bool[var4, 6];
			IDM_Stat		= new bool[var4];
			ShiftRegister	= new int[var4];
			CurrentFlow		= new int[var4];
			ErrorNumbers	= new int[var1];
			Valve_Name		= new string[var1];
			Valve_IsDouble	= new bool[var1];
			Valve_IsInverted= new bool[var1];
			Valve_Status1	= new bool[var4];
			Valve_Status2	= new bool[var4];
			// r1Station is a struct field of this struct, so its array can be set through the
			// field path. The array has 50 slots, indexed by the slot number in each R1Error line,
			// and all entries start zeroed, which counts as empty.
			r1Station.R1Errors = new s_r1Error[50];
			}
		}
	/// <summary>
	/// One entry of the R1 station's error log, as the machine sends it in an R1Error line.
	/// </summary>
	public struct s_r1Error
		{
		public int id;				//0 ist ein leerer Eintrag
		/// <summary>
		/// Copied from the line exactly as received, without parsing.
		/// </summary>
		public string datum;
		public bool NeedAck;
		public bool NeedSend;
		/// <summary>
		/// Info1 to Info4 are parsed with int.Parse and stored without interpretation.
		/// </summary>
		public int Info1;
		public int Info2;
		public int Info3;
		public int Info4;
		}

	/// <summary>
	/// Wraps the error array so s_machine can hold it as a single field.
	/// </summary>
	public struct s_r1Station
		{
		public s_r1Error[] R1Errors;
		}

	/// <summary>
	/// Main window. It opens the screens and holds the link to the machine: FR_Com connects to
	/// the setup IP at port 4711, and ComTimer reads the machine's text lines
	/// "field;value;value..." into machine on the UI thread.
	/// </summary>
	public partial class main : Form
	{
		/// <summary>
		/// Null whenever there is no link and no connect attempt. closeLink sets it back to null,
		/// and ComTimer_Tick uses that null to decide when to call connect again.
		/// </summary>
		public TcpClient FR_Com;

		private const int Port = 4711;
		/// <summary>
		/// Pending result of BeginConnect; while it is non-null, the attempt has not yet been
		/// finished by EndConnect in ComTimer_Tick.
		/// </summary>
		private IAsyncResult connecting;
		/// <summary>
		/// Counts ticks only while FR_Com is null and is never reset, so a retry happens on every
		/// 40th such tick overall, not 40 ticks after each failure.
		/// </summary>
		private int connectTicks;
		/// <summary>
		/// Kept across reads so that a UTF-8 character split over two reads is decoded once its
		/// remaining bytes arrive; closeLink resets it with the link.
		/// </summary>
		private Decoder decoder = Encoding.UTF8.GetDecoder();
		/// <summary>
		/// Text received but not yet ended by a newline; only complete lines are taken out of it.
		/// </summary>
		private string received = "";
		/// <summary>
		/// Set by the first complete line and never cleared, not even by closeLink. After a
		/// reconnect, the screen buttons are therefore enabled as soon as the link is up again.
		/// </summary>
		private bool machineData;

		private s_setup setup;
		/// <summary>
		/// Filled in place by readLine; getMachine hands out copies of this struct that share its
		/// arrays.
		/// </summary>
		private s_machine machine = new s_machine(100, 68, 1056, 200);
		private DordaRio.R1Station_ErrorLogForm errorLogForm;

		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new main());
		}

		public main()
		{
			// readSetup must run before connect, which reads setup.IP. The timer starts last, so
			// its first tick already sees connecting set.
			InitializeComponent();
			readSetup();
			connect();
			ComTimer.Start();
		}

		/// <summary>
		/// Returns a copy of the struct. Scalar fields such as NoValves are frozen at the call,
		/// while the arrays are the same objects that readLine keeps updating, so callers see new
		/// array contents without calling again.
		/// </summary>
		public s_machine getMachine()
		{
			return machine;
		}

		public bool getDebug()
		{
			return setup.Debug == 1;
		}

		/// <summary>
		/// Folder from setup.ini, or the default from s_setup if the file has no Folder line.
		/// </summary>
		public string getSavepath()
		{
			return setup.Folder;
		}

		/// <summary>
		/// Stores the mode locally even when no link is up; the machine is only told when
		/// connected, for example changeMode(3) sends the UTF-8 bytes of "Mode;3\n". No line from
		/// the machine sets Mode, so this is its only writer here.
		/// </summary>
		public void changeMode(int mode)
		{
			machine.Mode = mode;
			if (FR_Com != null && FR_Com.Connected)
			{
				byte[] line = Encoding.UTF8.GetBytes("Mode;" + mode + "\n");
				// A write on a lost link fails; the next tick of ComTimer closes FR_Com.
				try { FR_Com.GetStream().Write(line, 0, line.Length); }
				catch (IOException) { }
			}
		}

		/// <summary>
		/// setup.ini next to the exe holds lines "Name=Value"; IP, Folder and Debug are read over
		/// the defaults of s_setup.
		/// </summary>
		private void readSetup()
		{
			// Starts from the defaults on every call, so a missing or partial file still leaves
			// every field set.
			setup = new s_setup(0);
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setup.ini");
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path))
			{
				// Splitting at the first '=' only keeps any further '=' in the value:
				// "Folder=C:\a=b" gives Folder "C:\a=b". Lines without '=' are skipped, unknown
				// names are ignored, and a name given twice keeps its last value.
				string[] entry = line.Split(new char[] { '=' }, 2);
				if (entry.Length < 2) continue;
				switch (entry[0].Trim())
				{
					case "IP": setup.IP = entry[1].Trim(); break;
					case "Folder": setup.Folder = entry[1].Trim(); break;
					// The value is not trimmed here, but TryParse accepts surrounding spaces. Text
					// that is not an integer sets Debug to 0.
					case "Debug": int.TryParse(entry[1], out setup.Debug); break;
				}
			}
		}

		/// <summary>
		/// Starts a non-blocking connect to setup.IP. On both paths that call this, FR_Com is unset
		/// or null beforehand, and a failure only shows in EndConnect on a later tick.
		/// </summary>
		private void connect()
		{
			FR_Com = new TcpClient();
			connecting = FR_Com.BeginConnect(setup.IP, Port, null, null);
		}

		/// <summary>
		/// Runs on the UI thread, so the link and machine state are touched only from here, the
		/// click handlers and closing, with no locks. Each tick goes in order: finish a completed
		/// connect, then retry or read, then update label1 and the buttons.
		/// </summary>
		private void ComTimer_Tick(object sender, EventArgs e)
		{
			// IsCompleted is checked first so that EndConnect, which would block until the attempt
			// ends, is only called on a finished attempt.
			if (connecting != null && connecting.IsCompleted)
			{
				// A refused or failed connect throws here. closeLink then nulls FR_Com, so the
				// branch below starts counting toward a retry.
				try { FR_Com.EndConnect(connecting); }
				catch (SocketException) { closeLink(); }
				connecting = null;
			}

			if (FR_Com == null)
			{
				// Try again about every two seconds.
				if (++connectTicks % 40 == 0) connect();
			}
			else if (connecting == null && FR_Com.Connected)
			{
				// Reached only after EndConnect succeeded and the socket still counts as
				// connected. receive may call closeLink, so FR_Com can be null after it returns.
				receive();
				// The R1 error log opens once the machine has reported ServiceToolMode 10. It
				// opens again if the user closed it while the mode stays 10, and the IsDisposed
				// check keeps it to a single open window.
				if (machineData && machine.ServiceToolMode == 10 && (errorLogForm == null || errorLogForm.IsDisposed))
				{
					errorLogForm = new DordaRio.R1Station_ErrorLogForm(this);
					errorLogForm.Show();
				}
			}

			// Computed after receive, so a link lost during this tick shows as not connected right
			// away.
			bool connected = FR_Com != null && FR_Com.Connected;
			label1.Text = "Maschine " + setup.IP + ": " + (connected ? "verbunden" : "nicht verbunden");
			// button5 is not in this list, so loading a trace stays possible without a link.
			button1.Enabled = button2.Enabled = button3.Enabled = button4.Enabled = connected && machineData;
		}

		/// <summary>
		/// Reads what has arrived without blocking and hands on every complete line. A link
		/// that the machine closed reads as readable with nothing available.
		/// </summary>
		private void receive()
		{
			try
			{
				// Available is read again each round, so bytes arriving while the loop runs are
				// taken too. Read may return fewer bytes than the buffer holds, and only count
				// bytes are decoded.
				while (FR_Com.Available > 0)
				{
					byte[] buffer = new byte[FR_Com.Available];
					int count = FR_Com.GetStream().Read(buffer, 0, buffer.Length);
					// Through the decoder, the bytes of an incomplete UTF-8 sequence are held back
					// and stay in it for the next read, so chars holds only finished characters.
					char[] chars = new char[decoder.GetCharCount(buffer, 0, count)];
					decoder.GetChars(buffer, 0, count, chars, 0);
					received += new string(chars);
				}
				if (FR_Com.Client.Poll(0, SelectMode.SelectRead) && FR_Com.Available == 0) throw new IOException();
			}
			catch (Exception)
			{
				// Any failure while reading drops the link, together with any partial line held in
				// received.
				closeLink();
				return;
			}

			int end;
			// Example: received "NoValves;16\r\nVer" hands on {"NoValves", "16"} and keeps "Ver"
			// for a later tick. A line that is only "\n" gives {""}, which readLine ignores.
			while ((end = received.IndexOf('\n')) >= 0)
			{
				readLine(received.Substring(0, end).TrimEnd('\r').Split(';'));
				received = received.Substring(end + 1);
				// Set for every line, including one whose field name readLine does not know.
				machineData = true;
			}
		}

		/// <summary>
		/// Used for failed connects, read errors and closing the window, and the caller must ensure
		/// FR_Com is not null. Clearing received and resetting decoder keeps bytes of the old link
		/// out of lines on the next one.
		/// </summary>
		private void closeLink()
		{
			FR_Com.Close();
			FR_Com = null;
			received = "";
			decoder.Reset();
		}

		/// <summary>
		/// One line of the machine: the s_machine field, then its values. Booleans are 0/1,
		/// arrays come valve by valve, row by row or box by box.
		/// </summary>
		private void readLine(string[] f)
		{
			// f[0] names the field, and an unknown name is ignored. The scalar cases read only
			// f[1] and ignore extra values, but a line with no value at all makes f[1] throw
			// IndexOutOfRangeException.
			switch (f[0])
			{
				case "NoValves": machine.NoValves = int.Parse(f[1]); break;
				case "NoValvesEach": machine.NoValvesEach = int.Parse(f[1]); break;
				case "ClockCounter": machine.ClockCounter = int.Parse(f[1]); break;
				// Parsed with the invariant culture, so "12.5" means twelve and a half on any
				// system locale; the int fields use int.Parse with the current culture.
				case "CurrentSpeed": machine.CurrentSpeed = double.Parse(f[1], CultureInfo.InvariantCulture); break;
				case "ServiceToolMode": machine.ServiceToolMode = byte.Parse(f[1]); break;
				// Only the exact text "1" gives true; "true" or "2" read as false.
				case "IsFlowmeter": machine.IsFlowmeter = f[1] == "1"; break;
				case "IsProbe": machine.IsProbe = f[1] == "1"; break;
				case "Version": machine.Version = int.Parse(f[1]); break;
				case "ActFillingProgram": machine.ActFillingProgram = int.Parse(f[1]); break;
				case "ReturnBA": machine.ReturnBA = int.Parse(f[1]); break;
				case "ReturnBAText": machine.ReturnBAText = f[1]; break;
				case "ReturnMainStatus": machine.ReturnMainStatus = int.Parse(f[1]); break;
				case "FillingModeText": machine.FillingModeText = f[1]; break;
				case "LatenceText": machine.LatenceText = f[1]; break;
				case "NoValveBoxes": machine.NoValveBoxes = int.Parse(f[1]); break;
				case "NoValveBoxesOnline": machine.NoValveBoxesOnline = int.Parse(f[1]); break;
				// Array fields are updated from index 0 on. Values beyond the array end are
				// dropped, and slots beyond the values sent keep their old content.
				case "ShiftRegister": readValues(f, machine.ShiftRegister); break;
				case "CurrentFlow": readValues(f, machine.CurrentFlow); break;
				case "IDM_Correction": readValues(f, machine.IDM_Correction); break;
				case "IOL_ChannelStatus": readValues(f, machine.IOL_ChannelStatus); break;
				case "IOL_CycleTime": readValues(f, machine.IOL_CycleTime); break;
				case "IDM_Bridge": readFlags(f, machine.IDM_Bridge); break;
				case "Valve_Status1": readFlags(f, machine.Valve_Status1); break;
				case "Valve_Status2": readFlags(f, machine.Valve_Status2); break;
				case "Valve_IsDouble": readFlags(f, machine.Valve_IsDouble); break;
				case "Valve_IsInverted": readFlags(f, machine.Valve_IsInverted); break;
				case "Errors": readFlags(f, machine.Errors); break;
				// Copies as many names as both the line and the array allow: "Valve_Name;A;B" sets
				// names 0 and 1 and leaves the other 98 as they were.
				case "Valve_Name": Array.Copy(f, 1, machine.Valve_Name, 0, Math.Min(f.Length - 1, machine.Valve_Name.Length)); break;
				case "V_Stat":
					// Values fill V_Stat row by row, six per row: value i goes to row i / 6,
					// column i % 6, so the 14th value (i = 13) lands at [2, 1]. V_Stat.Length is
					// rows times 6, which is 1200 here.
					for (int i = 0; i < f.Length - 1 && i < machine.V_Stat.Length; i++) machine.V_Stat[i / 6, i % 6] = f[i + 1] == "1";
					break;
				case "IOL_Out": readOutputs(f, machine.IOL_Out); break;
				case "IOL_In": readOutputs(f, machine.IOL_In); break;
				case "Parameter":
					// Line form "Parameter;row;col0;col1". The row must lie between 0 and 67 for
					// the 68 rows main allocates, or the index throws.
					int row = int.Parse(f[1]);
					machine.Parameter[row, 0] = f[2];
					machine.Parameter[row, 1] = f[3];
					break;
				case "R1Error":
					// Line form "R1Error;slot;id;datum;NeedAck;NeedSend;Info1;Info2;Info3;Info4".
					// The slot must lie between 0 and 49, and the new entry replaces whatever was
					// stored there.
					s_r1Error entry = new s_r1Error();
					entry.id = int.Parse(f[2]);
					entry.datum = f[3];
					entry.NeedAck = f[4] == "1";
					entry.NeedSend = f[5] == "1";
					entry.Info1 = int.Parse(f[6]);
					entry.Info2 = int.Parse(f[7]);
					entry.Info3 = int.Parse(f[8]);
					entry.Info4 = int.Parse(f[9]);
					// The entry is stored only after every field has parsed, so a bad number in
					// any field leaves the array unchanged.
					machine.r1Station.R1Errors[int.Parse(f[1])] = entry;
					break;
			}
		}

		private void readValues(string[] f, int[] values)
		{
			// Example: "CurrentFlow;5;7" sets CurrentFlow[0] to 5 and [1] to 7. int.Parse throws
			// on text that is not an integer, after the values before it were already written.
			for (int i = 0; i < f.Length - 1 && i < values.Length; i++) values[i] = int.Parse(f[i + 1]);
		}

		private void readFlags(string[] f, bool[] flags)
		{
			// Same layout as readValues but with 0/1 text: "Errors;1;0;1" sets flags 0 and 2 and
			// clears flag 1.
			for (int i = 0; i < f.Length - 1 && i < flags.Length; i++) flags[i] = f[i + 1] == "1";
		}

		/// <summary>
		/// One int per box, bit k is output k of that box; box n owns outputs 16 * n to 16 * n + 15.
		/// </summary>
		private void readOutputs(string[] f, bool[] outputs)
		{
			// The box count is limited by the values sent and by outputs.Length / 16, which is 66
			// boxes for the 1056 bits main allocates.
			for (int box = 0; box < f.Length - 1 && box < outputs.Length / 16; box++)
			{
				// ToBooleanArray puts the highest set bit first, so it is reversed to bit order.
				bool[] bits = int.Parse(f[box + 1]).ToBooleanArray().Reverse().ToArray();
				// Example: value 6 gives "110", reversed {false, true, true}, so outputs 1 and 2
				// of that box are set and 0 and 3 to 15 are cleared. Only the low 16 bits of a
				// value count, negative values in two's complement included.
				for (int k = 0; k < 16; k++) outputs[box * 16 + k] = k < bits.Length && bits[k];
			}
		}

		/// <summary>
		/// Opens a new window on each click. enableValves gets the box count read last from the
		/// machine, which is 0 until a NoValveBoxes line has arrived.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			ValvesForm valvesForm = new ValvesForm(this);
			valvesForm.enableValves(machine.NoValveBoxes);
			valvesForm.Show();
		}

		private void button2_Click(object sender, EventArgs e)
		{
			// Each click opens another window, and nothing here keeps track of it.
			new DordaRio.FlowmeterForm(this).Show();
		}

		private void button3_Click(object sender, EventArgs e)
		{
			new ParameterForm(this).Show();
		}

		private void button4_Click(object sender, EventArgs e)
		{
			// The Mode 3 line goes out before the diagram opens; without a link, only machine.Mode
			// changes.
			changeMode(3);
			new DordaRio.CircleDiagramForm(this).Show();
		}

		private void button5_Click(object sender, EventArgs e)
		{
			new DordaRio.LoadTraceForm(this).Show();
		}

		private void main_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The timer stops first, so no tick can reconnect or read while the link is being
			// closed.
			ComTimer.Stop();
			// CloseExternal is called only on a window that is still open; one the user closed is
			// already disposed.
			if (errorLogForm != null && !errorLogForm.IsDisposed) errorLogForm.CloseExternal();
			// closeLink needs a non-null FR_Com, and this check provides it.
			if (FR_Com != null) closeLink();
		}
	}
	}
