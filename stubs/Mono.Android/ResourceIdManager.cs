// A plain stand-in for the Android runtime's ResourceIdManager (assembly Mono.Android), which no
// registry here serves. In an application package the runtime hands the library the application's
// final resource ids at this call; outside one there is no application, and the ids keep the values
// in the file.
namespace Android.Runtime {

	public static class ResourceIdManager {

		public static void UpdateIdValues() {
		}
	}
}
