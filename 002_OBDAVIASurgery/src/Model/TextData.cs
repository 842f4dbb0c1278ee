/*
 * Splits a block of text into an optional name line and a body. The constructor stores the input
 * and runs RecognizeData, which takes the first non-empty line as the candidate name and joins the
 * remaining lines with Environment.NewLine. That candidate is folded back into the body when it
 * contains a period or when nothing follows it. Sample supplies a fixed list of demonstration
 * records.
 */
using System;
using System.IO;

namespace OBDAVIA.Surgery.Model {

	public class TextData {
		public TextData(string text) {
			OriginalText = text;
			RecognizeData();
		}
		public string OriginalText { get; }
		public string Name { get; private set; }
		public string Text { get; private set; }

		/// <summary>
		/// Null or empty input leaves both Name and Text empty. For example, "Header", "Line one",
		/// "Line two" gives Name "Header" and Text made of the two body lines.
		/// </summary>
		public void RecognizeData() {
			Name = string.Empty;
			Text = string.Empty;
			if (!string.IsNullOrEmpty(OriginalText)) {
				using (StringReader sr = new StringReader(OriginalText)) {
					string line;
					string name = string.Empty;
					string text = string.Empty;
					while ((line = sr.ReadLine()) != null) {
						if (string.IsNullOrEmpty(name)) {
							name = line;
						}
						else {
							// Empty lines before the first body line are dropped because text is
							// still empty. Later empty lines are kept as blank lines.
							text = string.IsNullOrEmpty(text) ? line : text + Environment.NewLine + line;
						}
					}
					// A period marks the first line as a sentence, not a name. It is prepended
					// even to an empty body, so a single line "A. b" yields Text "A. b" followed
					// by a newline.
					if (name.Contains(".")) {
						text = name + Environment.NewLine + text;
						name = string.Empty;
					}
					else if(string.IsNullOrEmpty(text)) {
						// A lone line without a period becomes the Text. Name is set only when a
						// period-free first line is followed by body text.
						text = name;
						name = string.Empty;
					}

					Name = name;
					Text = text;
				}
			}
		}
		public static TextData GetTextData(string text) {
			return new TextData(text);
		}

	}

	public class Sample {
		public string Id { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public string Status { get; set; }
		public System.DateTime DataGodzina { get; set; }

		public static System.Collections.Generic.List<Sample> SampleData() {
			// A new list is built on each call.
			return new System.Collections.Generic.List<Sample> {
				new Sample { Id = "1", Name = "Adam Przykładowy", Description = "Lorem ipsum dolor sit amet", Status = "OK", DataGodzina = new DateTime(2013, 8, 14, 12, 0, 0) },
				new Sample { Id = "2", Name = "Ewa Testowa", Description = "Sed ut perspiciatis unde omnis iste natus error sit", Status = "OK", DataGodzina = new DateTime(2013, 8, 14, 12, 30, 0)  },
				new Sample { Id = "3", Name = "Piotr Wzorcowy", Description = "sed do eiusmod tempor incididunt ut labore et dolore magna aliqua", Status = "VIP", DataGodzina = new DateTime(2013, 8, 14, 13, 0, 0)  },
				new Sample { Id = "4", Name = "Zofia Próbna", Description = "Ut enim ad minim veniam, quis nostrud exercitation ullamco laboris", Status = "OK", DataGodzina = new DateTime(2013, 8, 14, 13, 30, 0)  },
				new Sample { Id = "5", Name = "Karol Fikcyjny", Description = "nisi ut aliquip ex ea commodo consequat", Status = "OK", DataGodzina = new DateTime(2013, 8, 14, 14, 0, 0)  },
				new Sample { Id = "6", Name = "Helena Zmyślona", Description = "Excepteur sint occaecat cupidatat non proident, sunt in culpa qui officia deserunt mollit anim id est laborum.", Status = "OK", DataGodzina = new DateTime(2013, 8, 14, 14, 30, 0)  }
			};
		}
		public static object Sample2Object(Sample s) {
			// Returns the same instance, typed as object.
			return s;
		}
	}
}
