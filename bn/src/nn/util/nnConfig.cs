/*
 * Reads and writes key values in INI-style sections of one file, fixed at construction, through
 * the Windows kernel32 profile-string functions.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace nn.util {
	public class nnConfig {
		[DllImport("kernel32.dll")]
		private static extern int GetPrivateProfileString(String section, String key, String def, StringBuilder retVal, int size, String path);

		[DllImport("kernel32.dll")]
		private static extern long WritePrivateProfileString(String section, String key, String val, String path);

		private String mPath = null;
		public nnConfig(String path) {
			mPath = path;
		}

		public void set(String section, String key, String value) {
			WritePrivateProfileString(section, key, value, mPath);
		}

		/// <summary>
		/// The buffer holds 1024 characters, so a longer value is cut short. When the key is
		/// missing, def is returned.
		/// </summary>
		public String get(String section, String key, String def = "") {
			StringBuilder sb = new StringBuilder(1024);
			GetPrivateProfileString(section, key, def, sb, 1024, mPath);
			return sb.ToString();
		}
	}

}
