/*
 * Holds the deserialized launch settings: the assemblies to load, and which static method to
 * invoke with which arguments.
 */
namespace DevExpress.Xpf.Core.Design.Utils {
	public class RunDesignerInfo {
		public string[] DependencyAssembliesPaths { get; set; }

		public string DesignerAssemblyName { get; set; }

		public string DesignerType { get; set; }

		public string RunDesignerMethod { get; set; }

		public object[] RunDesignerInputData { get; set; }
	}
}
