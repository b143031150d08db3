/*
 * Registers a Windows file type. CreateAssociation_Open writes a ProgId's description, open-menu
 * text and open command, and AssociateExtension points an extension at that ProgId. Every write
 * goes through SetDefault, which sets only a key's default value.
 */
namespace PELNONO.Common.FileAssociation
{
	using Microsoft.Win32;

	public class file_assoc
	{
		public void CreateAssociation_Open(string progId, string description, string menuText, string command, bool currentUser)
		{
			SetDefault(currentUser, progId, description);
			SetDefault(currentUser, progId + @"\shell\open", menuText);
			SetDefault(currentUser, progId + @"\shell\open\command", command);
		}

		public void AssociateExtension(string extension, string progId, bool currentUser)
		{
			// The extension is passed without its dot, so "srt" becomes the key ".srt".
			SetDefault(currentUser, "." + extension, progId);
		}

		// Sets the default value of a key under HKCU\Software\Classes or HKEY_CLASSES_ROOT.
		private static void SetDefault(bool currentUser, string path, string value)
		{
			if(currentUser) path = @"Software\Classes\" + path;
			RegistryKey root = currentUser ? Registry.CurrentUser : Registry.ClassesRoot;
			using(RegistryKey key = root.CreateSubKey(path)) {
				key.SetValue("", value);
			}
		}
	}
}
