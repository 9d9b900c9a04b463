/*
 * Expands placeholder tokens in text and joins list elements into strings. ToDate, ToTime and
 * ToTab each replace only the first occurrence of their token and return the input unchanged when
 * it is absent. They return an empty string for null or empty input and write exceptions to the
 * console instead of throwing. The list joiners recurse into elements that are themselves lists,
 * so nested lists come out flat.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Utilities {
	public class ConvertTypes {
		public static string ToDate(string inputString, DateTime dt) {
			string sOut = "";
			if (!string.IsNullOrEmpty(inputString)) {
				try {
					int index = inputString.IndexOf("#DATE");
					if (index > -1) {
						sOut = inputString.Remove(index, 5);
						// Keeps only the text before the first space of the culture's general date
						// and time format.
						string strDate = dt.ToString(Constants.OSCultureInfo);
						strDate = strDate.Split(' ')[0];
						sOut = sOut.Insert(index, strDate);
					}
					else
						sOut = inputString;
				}
				catch (Exception ex) {
					Console.WriteLine("The process failed: {0}", ex.ToString());
				}
			}
			return sOut;
		}

		public static string ToTime(string inputString, DateTime dt) {
			string sOut = "";
			if (!string.IsNullOrEmpty(inputString)) {
				try {
					int index = inputString.IndexOf("#TIME");
					if (index > -1) {
						sOut = inputString.Remove(index, 5);
						string strTime = dt.ToString(Constants.OSCultureInfo);
						// Takes the second space-separated piece, so a trailing AM or PM
						// designator is dropped. If the formatted value has no space, the index
						// throws and the caught result is the input with "#TIME" removed and
						// nothing inserted.
						strTime = strTime.Split(' ')[1];
						sOut = sOut.Insert(index, strTime);
					}
					else
						sOut = inputString;
				}
				catch (Exception ex) {
					Console.WriteLine("The process failed: {0}", ex.ToString());
				}
			}
			return sOut;
		}

		public static string ToTab(string inputString) {
			string sOut = "";
			if (!string.IsNullOrEmpty(inputString)) {
				try {
					int index = inputString.IndexOf("#TAB");
					if (index > -1) {
						// For example, "A#TABB#TABC" becomes "A\tB#TABC".
						sOut = inputString.Remove(index, 4);
						string tab = "\t";
						sOut = sOut.Insert(index, tab);
					}
					else
						sOut = inputString;
				}
				catch (Exception ex) {
					Console.WriteLine("The process failed: {0}", ex.ToString());
				}
			}
			return sOut;
		}

		// ArrayList to String
		public static string ArrayToString(IList array) {
			return ArrayToString(array, Environment.NewLine);
		}

		public static string ArrayToString(IList array, string delimeter) {
			string output = "";

			for (int i = 0; i < array.Count ; i++)
			{
				// Nested lists are joined with the same delimiter, and the delimiter goes only
				// between items: [1, [2, 3], 4] with "," gives "1,2,3,4", and [1, [], 2] gives
				// "1,,2".
				if (array[i] is IList)
					output += ArrayToString(array[i] as IList, delimeter);
				else
					output += array[i];

				if(i != array.Count-1)
					output += delimeter;
			}

			return output;
		}

		public static string ArrayToString(IList array, char terminator) {
			string output = "";

			for (int i = 0; i < array.Count; i++) {
				// Each element is cast to char, so elements must be boxed chars; the scan stops at
				// the first terminator, e.g. 'A', 'B', '\0', 'C' with '\0' gives "AB".
				if ((char)array[i] == terminator) break;

				if (array[i] is IList)
					output += ArrayToString(array[i] as IList, "");
				else
					output += array[i];
			}

			return output;
		}

		public static string ArrayToStringGeneric<T>(IList<T> array) {
			return ArrayToStringGeneric<T>(array, Environment.NewLine);
		}

		/// <summary>
		/// Elements that are lists are joined by the non-generic overload with the same delimiter.
		/// </summary>
		public static string ArrayToStringGeneric<T>(IList<T> array, string delimeter) {
			string output = "";

			for (int i = 0; i < array.Count; i++) {
				if (array[i] is IList)
					output += ArrayToString(array[i] as IList, delimeter);
				else
					output += array[i];

				if (i != array.Count - 1)
					output += delimeter;
			}

			return output;
		}
	}
}
