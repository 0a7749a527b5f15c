/*
 * Splits one line of program text into tokens, one per GetToken call, tracking the read position
 * in curPos so successive calls walk the line left to right. Each call skips spaces and returns a
 * run of letters, a run of digits, commas and dots, a single + or - sign, a // comment holding the
 * rest of the line, or an ERROR token. At the end of the line it returns NONE with empty text.
 * ProgramArray.ProcessLines feeds these tokens to cadrStructure.SetToken until it stops returning
 * 1.
 */
using System;

namespace CNC
{
	class TokenWorks
	{
		private int curPos = 0;
		private string sourceStr;

		public TokenWorks(string str)
		{
			sourceStr = str;
			curPos = 0;
		}

		/*
		 * Функция выбирает следующий токен в виде обьекта
		 */
		public structToken GetToken()
		{
			structToken rtoken;
			rtoken.Token = "";
			rtoken.Type = TokenTypes.NONE;

			// The NONE token marks the end of the line; SetToken answers it with 0, which ends the
			// loop in ProgramArray.
			if (curPos >= sourceStr.Length)
				return rtoken;

			// Пробелы нам не нужны
			while (sourceStr[curPos] == ' ')
			{
				curPos++;
				if (curPos >= sourceStr.Length)
					return rtoken;
			}



			// Если начинается комментарий
			if (sourceStr[curPos] == '/')
			{
				// A lone slash as the last character is an error; advancing curPos makes the next
				// call return NONE.
				if (curPos == sourceStr.Length - 1)
				{
					rtoken.Type = TokenTypes.ERROR;
					curPos++;
					return rtoken;
				}

				if (sourceStr[curPos+1]=='/')
				{
					rtoken.Type = TokenTypes.COMMENTARY;
					// The comment keeps everything after the two slashes, including leading
					// spaces: "G1 // cut" gives " cut".
					rtoken.Token = sourceStr.Substring(curPos + 2, sourceStr.Length - curPos - 2);
					curPos = sourceStr.Length;
					return rtoken;
				}

				// A slash not followed by a second slash is an error, and the rest of the line is
				// skipped.
				rtoken.Type = TokenTypes.ERROR;
				curPos = sourceStr.Length;
				return rtoken;
			}


			// Если первый символ - это буква, то в токен нужно собрать все буквы
			if (Char.IsLetter(sourceStr[curPos]))
			{
				rtoken.Token = sourceStr[curPos].ToString();
				rtoken.Type = TokenTypes.ALPHA;
				curPos++;
				if (curPos >= sourceStr.Length)
					return rtoken;

				while (Char.IsLetter(sourceStr[curPos]))
				{
					rtoken.Token += sourceStr[curPos];
					curPos++;
					if (curPos >= sourceStr.Length)
						return rtoken;
				}

				return rtoken;
			}


			// Если первый - это цифра, то собираем цифровые символы
			if ("0123456789,.".IndexOf(sourceStr[curPos]) >= 0)
			{
				// Commas and dots are collected in any number and position, so "1,2.3" becomes one
				// token; ProcessNumbers decides whether it parses.
				rtoken.Token = sourceStr[curPos].ToString();
				rtoken.Type = TokenTypes.NUMBER;
				curPos++;
				if (curPos >= sourceStr.Length)
					return rtoken;

				while ("0123456789,.".IndexOf(sourceStr[curPos]) >= 0)
				{
					rtoken.Token += sourceStr[curPos];
					curPos++;
					if (curPos >= sourceStr.Length)
						return rtoken;
				}
				return rtoken;
			}


			// Если первый - разделитель
			if ("-+".IndexOf(sourceStr[curPos]) >= 0)
			{
				// Signs are separate tokens, so "-5" comes back as "-" and then "5".
				rtoken.Token = sourceStr[curPos].ToString();
				rtoken.Type = TokenTypes.DELIMETER;
				curPos++;
				return rtoken;
			}

			// Любой другой символ - ошибка
			rtoken.Type = TokenTypes.ERROR;
			// Any other character, a tab for example, yields ERROR and is skipped by one position.
			curPos++;
			return rtoken;
		}
	}
}
