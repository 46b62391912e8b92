using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Xml;
using DevExpress.Xpf.Core.Design.Utils;

namespace DesignerRunner {
	public class App : Application {
		protected override void OnStartup(StartupEventArgs args) {
			base.OnStartup(args);

			var runDesignerInfo = DeserializeRunDesignerInfo(args.Args.Single());

			Assembly designerAssembly = null;

			foreach(var dependencyAssemblyPath in runDesignerInfo.DependencyAssembliesPaths) {
				var assembly = Assembly.LoadFrom(dependencyAssemblyPath);
				if(string.Equals(assembly.GetName().Name, runDesignerInfo.DesignerAssemblyName, StringComparison.OrdinalIgnoreCase)) {
					designerAssembly = assembly;
				}
			}

			var result = (string)designerAssembly.GetType(runDesignerInfo.DesignerType, true).GetMethod(runDesignerInfo.RunDesignerMethod).Invoke(null, runDesignerInfo.RunDesignerInputData);

			Console.WriteLine(result);
		}

		static RunDesignerInfo DeserializeRunDesignerInfo(string serializedInfo) {
			var jsonSerializer = new DataContractJsonSerializer(typeof(RunDesignerInfo));

			using(var stringReader = new System.IO.StringReader(serializedInfo))
			using(var xmlReader = XmlReader.Create(stringReader))
				return (RunDesignerInfo)jsonSerializer.ReadObject(xmlReader);
		}

		[System.STAThread]
		[System.Diagnostics.DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		public static void Main() {
			App app = new App();
			app.Run();
		}
	}
}
