using System;

namespace Common
{
	/// <summary>
	/// 마스크 포멧터
	/// </summary>
	public class CherryScureFormatter : IFormatProvider, ICustomFormatter
	{
		
		#region ICustomFormatter 멤버

		/// <summary>
		/// Only the ICustomFormatter request is answered; any other format type gets null, so the
		/// framework falls back to default formatting.
		/// </summary>
		public object GetFormat(Type fFormat)
		{
			if (fFormat == typeof(ICustomFormatter))
				return this;
			else
				return null;
		}

		/// <summary>
		/// The format is a mask over the argument's characters: '_' copies the input character and
		/// any other character replaces it. A '-' repeats the character before it to the end of the
		/// input, or '*' if it comes first. For example "___-" on "12345678" gives "12345678", as
		/// each repeated '_' copies, and "__*-" gives "12******".
		/// </summary>
		public string Format(string fFormat, object arg, IFormatProvider provider)
		{
			if (fFormat == null)
			{
				// if there isn't a format string, see if the object can provide its own formatting
				if (arg is IFormattable) 
					return ((IFormattable)arg).ToString(fFormat, provider);
				else
					return arg.ToString(); // format using default formatting so we don't recurse endlessly
			}
			else
			{
				// retrieve the type of the object
				Type t = arg.GetType();

				// convert the object to a string
				string sArg = Convert.ToString(arg);

				// prepare a return string
				string sOut = "";

				bool infinity = false;
				char replace = '*';

				// iterate through each character in the format string
				for(int i = 0; (infinity || i < fFormat.Length) && i < sArg.Length; ++i)
				{
					// start at the -
					if (!infinity)
					{
						if (fFormat[i] == '-')
						{
							infinity = true;
							// 무한대
							if (i == 0)
								replace = '*';
								// 마지막의 앞문자
							else
								replace = fFormat[i - 1];
						}
						else
						{
							replace = fFormat[i];
						}
					}
					// and if this is a phone format replace the _ with the correct numbers
					if (replace == '_')
						sOut += sArg[i];
					else
						sOut += replace;
			
				} // end for

				return sOut;
			} // end else
		}

		#endregion
	}
}
