// Stand-in for the search engine COM server of TelviRel.Interop: the attribute filter expressions that the
// filter panel builds, such as (filename CONTAINS 'a') AND ((file_type = 'TXT') OR (file_type = 'MD')).
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace TelviRel.StandIn
{
	internal class Filter
	{
		private readonly ArrayList tokens = new ArrayList();
		private int position;

		private Filter(string expression)
		{
			for (int i = 0; i < expression.Length; )
			{
				char c = expression[i];
				if (char.IsWhiteSpace(c))
					i++;
				else if (c == '(' || c == ')')
				{
					tokens.Add(c.ToString());
					i++;
				}
				else if (c == '\'')
				{
					StringBuilder value = new StringBuilder();
					for (i++; i < expression.Length && expression[i] != '\''; i++)
						value.Append(expression[i] == '\\' && i + 1 < expression.Length ? expression[++i] : expression[i]);
					tokens.Add(new StringBuilder("'").Append(value));
					i++;
				}
				else
				{
					int start = i;
					while (i < expression.Length && !char.IsWhiteSpace(expression[i]) && expression[i] != '(' && expression[i] != ')' && expression[i] != '\'')
						i++;
					tokens.Add(expression.Substring(start, i - start));
				}
			}
		}

		/// <summary>Whether the document meets the expression; an empty expression lets every document through.</summary>
		public static bool Matches(string expression, Document document)
		{
			if (expression == null || expression.Trim().Length == 0)
				return true;
			Filter filter = new Filter(expression);
			return filter.or(document);
		}

		private object next() { return tokens[position++]; }
		private string peek() { return position < tokens.Count ? tokens[position].ToString() : null; }

		private bool or(Document document)
		{
			bool result = and(document);
			while (peek() == "OR")
			{
				next();
				result = and(document) | result;
			}
			return result;
		}

		private bool and(Document document)
		{
			bool result = term(document);
			while (peek() == "AND")
			{
				next();
				result = term(document) & result;
			}
			return result;
		}

		private bool term(Document document)
		{
			next(); // (
			bool result;
			if (peek() == "(")
				result = or(document);
			else
			{
				string attribute = (string)next();
				string operation = (string)next();
				string value = next().ToString().Substring(1);
				result = compare(attribute, operation, value, document);
			}
			next(); // )
			return result;
		}

		private static bool compare(string attribute, string operation, string value, Document document)
		{
			string text;
			long number;
			switch (attribute)
			{
				case "filename": text = Path.GetFileName(document.Path); break;
				case "path": text = Path.GetDirectoryName(document.Path); break;
				case "file_type": text = Path.GetExtension(document.Path).TrimStart('.'); break;
				case "subject":
				case "sender": text = ""; break;
				default: text = null; break;
			}
			if (text != null)
			{
				if (operation == "CONTAINS")
					return text.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
				return string.Equals(text, value, StringComparison.OrdinalIgnoreCase) == (operation == "=");
			}
			switch (attribute)
			{
				case "modified_time": number = (long)(document.Modified - new DateTime(1970, 1, 1)).TotalSeconds; break;
				case "binary_size": number = document.Size; break;
				case "ascii_size": number = document.Text.Length; break;
				default: return false; // files have no received or archive time
			}
			long limit = long.Parse(value);
			switch (operation)
			{
				case "<": return number < limit;
				case ">": return number > limit;
				case "<=": return number <= limit;
				case ">=": return number >= limit;
				default: return number == limit;
			}
		}
	}
}
