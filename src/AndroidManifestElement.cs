using UnityEngine;
using System.Text;
using System;

[Serializable]
public class AndroidManifestElement {
	public enum Parent
	{
		Manifest,
		Application,
		MainActivity
	}

	private const string UNICODE_FORMAT = "\\u{0:X4}";

	public Parent parent;
	[TextArea(2, 8)]
	public string contentFormat;

	private string content;

	public string Content {
		get {
			if (string.IsNullOrEmpty (content)) {
				return contentFormat;
			}
			return content;
		}
	}

	public void SetValues(params string[] values) {
		if (values == null || values.Length == 0) {
			CustomDebug.Log("Values is null");
			return;
		}

		for (int i = 0; i < values.Length; i++) {
			if (!IsDigitsOnly(values[i])) {
				continue;
			}
			// Digit-only values become escape sequences. An empty string also passes IsDigitsOnly
			// and stays empty.
			values[i] = ConvertToUnicode(values[i]);
		}

		// Because of params, an array passed in directly has its elements replaced by the escaped
		// values.
		content = string.Format(contentFormat, values);
	}

	private string ConvertToUnicode(string value) {
		string result = string.Empty;
		byte[] bytes = Encoding.Unicode.GetBytes(value);
		for (int i = 0; i < bytes.Length; i++) {
			if (bytes[i] == 0) {
				continue;
			}
			result += string.Format(UNICODE_FORMAT, bytes[i]);
		}
		return result;
	}

	private bool IsDigitsOnly(string str) {
		foreach (char c in str) {
			if (c < '0' || c > '9') {
				return false;
			}
		}
		return true;
	}
}
