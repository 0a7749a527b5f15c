/*
 * Holds one parsed program block: block number, unit, coordinate mode, origin shift, move type, Z
 * coordinate, 100 M flags, P, F, comment and general register value. Parsing is a small state
 * machine driven by SetToken: waitedToken alternates between expecting a letter and expecting a
 * number. A letter selects curLetter, and the following number, with an optional sign before it,
 * is stored in the matching field. SetToken returns 1 to continue, 0 at end of line and -1 after
 * reporting through ParcerErrors. Z = double.MaxValue means the block has no coordinate, and N =
 * int.MaxValue means it has no number. SaveToStream and ReadFromStream write and read the fields
 * in one shared order.
 */
using System;
using CNC.Errors;

namespace CNC
{
	public class cadrStructure
	{
		// Исходный текст кадра
		public string Text;

		// Номер кадра
		public int N;

		// Размерность
		public DimensionTypes Dim;

		// Система координат
		public CoordinatesTypes G90;

		// Установка начала координат
		public int G92;

		// Функция перемещения
		public MoveFuncs Move;

		// Координата
		public double Z;

		// M-функции
		public bool[] M;

		// P-функция
		public int P;

		// Скорость подачи при линейной/круговой интерполяции
		public double F;

		// Комментарий
		public string Commentary;

		// Значение, уставленное в генеральном регистре перед этим кадром
		public int GenReg;        

		public cadrStructure(string txt)
		{            
			Z = double.MaxValue;
			M = new bool[100];

			Text = txt;
			N = int.MaxValue;
			Move = MoveFuncs.NONE;
			Dim = DimensionTypes.NONE;
			G90 = CoordinatesTypes.NONE;
			G92 = 0;
			for (int i = 0; i < M.Length; i++)
				M[i] = false;
			GenReg = -1;
			Commentary = "";
			waitedToken = TokenTypes.ALPHA;
			sign = 1;
			curLetter = "";
			F = 0;
		}

		/// <summary>
		/// Copies only block data, not waitedToken, sign or curLetter. M gets its own 100-element
		/// array, so flags are not shared with rhs.
		/// </summary>
		public cadrStructure(cadrStructure rhs)
		{
			Text = rhs.Text;
			N = rhs.N;
			Dim = rhs.Dim;
			G92 = rhs.G92;
			G90 = rhs.G90;
			Move = rhs.Move;
			Z = rhs.Z;
			M = new bool[100];
			Array.Copy(rhs.M, M, M.Length);
			P = rhs.P;
			F = rhs.F;
			Commentary = rhs.Commentary;
			GenReg = rhs.GenReg;
		}

		public cadrStructure(System.IO.BinaryReader br)
		{
			ReadFromStream(br);
		}

		/// <summary>
		/// The order here must match ReadFromStream field for field. M's length is written first so
		/// the reader can size the array.
		/// </summary>
		public void SaveToStream(System.IO.BinaryWriter bw)
		{
			bw.Write(Text);
			bw.Write(N);
			bw.Write((int)Dim);
			bw.Write(G92);
			bw.Write((int)G90);
			bw.Write((int)Move);
			bw.Write(Z);
			bw.Write(M.Length);
			for (int i = 0; i < M.Length; i++)
				bw.Write(M[i]);
			bw.Write(P);
			bw.Write(F);
			bw.Write(Commentary);
			bw.Write(GenReg);
		}

		private void ReadFromStream(System.IO.BinaryReader br)
		{
			Text = br.ReadString();
			N = br.ReadInt32();
			Dim = (DimensionTypes)br.ReadInt32();
			G92 = br.ReadInt32();
			G90 = (CoordinatesTypes)br.ReadInt32();
			Move = (MoveFuncs)br.ReadInt32();
			Z = br.ReadDouble();
			M = new bool[br.ReadInt32()];
			for (int i = 0; i < M.Length; i++)
				M[i] = br.ReadBoolean();
			P = br.ReadInt32();
			F = br.ReadDouble();
			Commentary = br.ReadString();
			GenReg = br.ReadInt32();
		}

		private TokenTypes waitedToken;
		private int sign;
		private string curLetter;
		public int SetToken(structToken token)
		{

			// Errors and end of line are handled before any state check. Resetting sign keeps a
			// pending minus from carrying over.
			switch (token.Type)
			{

					// Если токен ошибка то кривой кадрец приплыл
				case TokenTypes.ERROR:
					sign = 1;
                    ParcerErrors.ThrowError(ParcerErrorTypes.SYNTAX, Text, 0);
					return -1;

					// Если токен отсутствует то возвращаем 0 и вываливаемся
				case TokenTypes.NONE:
					sign = 1;
					return 0;

			}

			// Если ожидается число, то принимаем знак перед ним
			if ((waitedToken == TokenTypes.NUMBER) && (token.Type == TokenTypes.DELIMETER))
				if (token.Token == "+")
				{
					// A sign is accepted only while a number is expected. For "Z-5", Z sets NUMBER
					// as the expected token, "-" sets sign to -1, and "5" is stored as -5. With
					// "Z+-5" the last sign wins.
					sign = 1;
					return 1;
				}
				else if (token.Token == "-")
				{
					sign = -1;
					return 1;
				}

			// Если ожидались буквы, то принимаем и комментарий
			if (waitedToken == TokenTypes.ALPHA)
			{
				// A comment is accepted only in letter position, meaning after a complete letter
				// and number pair.
				sign = 1;
				if (token.Type == TokenTypes.COMMENTARY)
				{
					Commentary = token.Token;
					return 1;
				}
			}

			// Если пришел неожиданный токен - синтаксическая ошибка
			if (waitedToken != token.Type)
			{
				sign = 1;
                ParcerErrors.ThrowError(ParcerErrorTypes.SYNTAX, Text, 0);
				return -1;
			}

			switch (token.Type)
			{
				case TokenTypes.ALPHA:
					// Letters are upper-cased, so "z10" is the same as "Z10".
					return ProcessLetters(token.Token.ToUpper());

				case TokenTypes.NUMBER:
					return ProcessNumbers(token.Token);

			}

			return 1;
		}

		protected virtual int ProcessLetters(string token)
		{
			// The expected token is set before validation, but an unknown letter returns -1
			// anyway.
			waitedToken = TokenTypes.NUMBER;
			switch (token)
			{
				case "N":
				case "G":
				case "M":
				case "P":
				case "F":
				case "GREG":
					curLetter = token;
					break;
				case "Z":
					curLetter = "COORDINATES";
					break;
				default:
                    ParcerErrors.ThrowError(ParcerErrorTypes.WRONG_FUNC, Text, 0);
					return -1;
			}
			return 1;
		}

		protected virtual int ProcessNumbers(string token)
		{
			int iValue = 0;
			double dValue = 0;

			try
			{
				// Commas become dots and an explicit dot separator is used, so "1,5" and "1.5"
				// both give 1.5 under any system culture. "1,2.3" becomes "1.2.3", which fails as
				// a syntax error.
				token = token.Replace(",", ".");
				System.Globalization.NumberFormatInfo nfi
					= new System.Globalization.NumberFormatInfo();
				nfi.NumberDecimalSeparator = ".";
				dValue = Convert.ToDouble(token, nfi) * sign;
				// The cast truncates toward zero, so "G1.9" acts as G1 and -2.7 becomes -2.
				iValue = (int)dValue;
				sign = 1;
			}
			catch
			{
                ParcerErrors.ThrowError(ParcerErrorTypes.SYNTAX, Text, 0);
				return -1;
			}

			switch (curLetter)
			{

				// Если N то установим его номер 
				case "N":
					if (iValue < 0)
					{
                        ParcerErrors.ThrowError(ParcerErrorTypes.WRONG_NK, Text, 0);
						return -1;
					}
					N = iValue;
					break;

				// G - малоприятный момент, хорошо хоть Z - другая буква
				case "G":
					switch (iValue)
					{
						case 0:
						case 1:
							// Нечего играться с движениями... Если что уже определено то к черту разбирательство
							if ((Move != MoveFuncs.NONE) || (G92 != 0))
							{
                                ParcerErrors.ThrowError(ParcerErrorTypes.DOUBLE_MOVE, Text, 0);
								return -1;
							}
							// G0 maps to MoveFuncs value 1 and G1 to value 2.
							Move = (MoveFuncs)(iValue + 1);
							break;

						case 20:
						case 21:
						case 22:
							// G20, G21 and G22 map to values 1, 2 and 3; ToNormalString writes
							// them back as MKM, MM and INCH.
							Dim = (DimensionTypes)(iValue - 19);
							break;

						case 90:
						case 91:
							// G90 maps to value 1 and G91 to value 2.
							G90 = (CoordinatesTypes)(iValue - 89);
							break;

						case 92:
							// Нечего играться с движениями...
							if ((Move != MoveFuncs.NONE) || (G92 != 0))
							{
                                ParcerErrors.ThrowError(ParcerErrorTypes.DOUBLE_MOVE, Text, 0);
								return -1;
							}
							G92 = 1;
							break;

							// Если что-то не то то к черту
						default:
                            ParcerErrors.ThrowError(ParcerErrorTypes.WRONG_G, Text, 0);
							return -1;
					}
					break;

				// Сразу координату разбираем
				case "COORDINATES":
					if (Z != double.MaxValue)
					{
                        ParcerErrors.ThrowError(ParcerErrorTypes.DOUBLE_COORD, Text, 0);
						return -1;
					}
					// Z is stored raw here; NormalizeCoordinates later scales it by the unit and
					// resolves relative moves.
					Z = dValue;
					break;

				// А для М вообще гемор
				case "M":
					// Проверим допустимость и входила ли ранее эта M-функция
					if ((iValue < 0) || (iValue > 99))
					{
                        // The 0 to 99 range matches the 100-element M array, and a second
                        // identical M in one block is also rejected.
                        ParcerErrors.ThrowError(ParcerErrorTypes.WRONG_M, Text, 0);
						return -1;
					}
					if (M[iValue])
					{
                        ParcerErrors.ThrowError(ParcerErrorTypes.WRONG_M, Text, 0);
						return -1;
					}
					M[iValue] = true;
					break;

				case "P":
					// The value is truncated before scaling, so "P2.5" stores 2000.
					P = iValue * 1000;
					break;

				case "F":
					F = dValue;
					break;

				case "GREG":
					GenReg = iValue;
					break;
			}

			// After a number the parser goes back to expecting a letter.
			waitedToken = TokenTypes.ALPHA;
			return 1;
		}

		public virtual int CheckCadr()
		{
			// A block that ends right after a letter, such as "N10 G", fails here. A return of 1
			// lets ProgramArray.SaveCadr keep the block.
			if (waitedToken != TokenTypes.ALPHA)
			{
                ParcerErrors.ThrowError(ParcerErrorTypes.SYNTAX, Text, 0);
				return -1;
			}

			return 1;
		}

		public override string ToString()
		{
			return Text;
		}

		public string ToNormalString()
		{
			// Rebuilds the block in a fixed order. N is printed even when it still holds the
			// int.MaxValue sentinel. Doubles are joined using the current culture's formatting.
			string sRez = "N" + N + " ";

			// Система координат
			if (G90 == CoordinatesTypes.ABS)
				sRez += "G90 ";

			if (G90 == CoordinatesTypes.REL)
				sRez += "G91 ";


			// Размерность
			if (Dim == DimensionTypes.MKM)
				sRez += "G20 ";

			if (Dim == DimensionTypes.MM)
				sRez += "G21 ";

			if (Dim == DimensionTypes.INCH)
				sRez += "G22 ";


			// Сместим начало координат
			if (G92 == 1)
				sRez += "G92 ";


			// Тип перемещения
			if (Move == MoveFuncs.G0)
				sRez += "G0 ";
			if (Move == MoveFuncs.G1)
				sRez += "G1 ";


			
			// Координата перемещения
			if ((Move != MoveFuncs.NONE) || (G92 == 1))
				sRez += "Z " + Z + " ";

			// И все что есть от мыслемашины 
			for (int i = 0; i < M.Length; i++)
			{
				if (M[i])
					sRez += "M" + i + " ";
			}

			// И P-функция
			if (P != 0)
				sRez += "P" + P + " ";


			// И скорость подачи 
			if (F != 0)
				sRez += "F" + F + " ";


			// И комментарий в конце
			if (Commentary != "")
				sRez += "//" + Commentary;

			return sRez;
		}

		public int GetCoord()
		{
			return (int)Z;
		}
	}
}
