/*
 * Turns a color's red, green and blue bytes into a six-character uppercase hex string, two digits
 * per byte, and leaves alpha out.
 */
using System.Drawing;

namespace PluginIF {
	public class ColorTrans {
		private static char[] hexDigits = {
			'0', '1', '2', '3', '4', '5', '6', '7',
			'8', '9', 'A', 'B', 'C', 'D', 'E', 'F'};
		public ColorTrans() {
		}
		public static string ColorToHexString(Color color) {
			byte[] bytes = new byte[3];
			bytes[0] = color.R;
			bytes[1] = color.G;
			bytes[2] = color.B;
			char[] chars = new char[bytes.Length * 2];
			for (int i = 0; i < bytes.Length; i++) {
				int b = bytes[i];
				// The high nibble comes first, then the low nibble. For example, G=128 gives
				// 128>>4=8 and 128&0xF=0, so R=255, G=128, B=0 yields "FF8000".
				chars[i * 2] = hexDigits[b >> 4];
				chars[i * 2 + 1] = hexDigits[b & 0xF];
			}
			return new string(chars);
		}
	}
}
