using System.Text;
using System.IO;
using System.Collections;
using CNC.Errors;

namespace CNC
{
	/// <summary>
	/// Parses a control program into an array of frames (Caders). Finished becomes true only after
	/// every line parsed and NormalizeCoordinates succeeded; on any error Caders stays empty.
	/// </summary>
	class ProgramArray
	{

		// УП обсчитана и готова во внешний мир
		private bool finished;
		private cadrStructure curCadr;
		public bool Finished
		{
			get
			{
				return finished;
			}
		}

		private ArrayList up = new ArrayList();
		private ArrayList arrLines = new ArrayList();                   // Массив текстовых кадров
		public cadrStructure[] Caders = new cadrStructure[0];          // Распарсенные кадры
		public string ISOfName = "";
		private int upCounter = -1;                                 // Счетчик строчек                                            
		public ProgramArray()
		{
			ISOfName = "";
			upCounter = -1;
			finished = false;
		}

		/*
		 * Конструктор узнает о УП следующее: грузит и создает массив всех кадров, которые в нем есть. 
		*/
		public ProgramArray(string fName)
		{
			upCounter = -1;
			finished = false;
			// On a read failure ISOfName stays "" and Caders stays empty, so callers should check
			// Finished.
			if (!ReadFile(fName))
				return;

			ISOfName = System.IO.Path.GetFileName(fName);
			ProcessLines();
		}

		
		public ProgramArray(System.IO.BinaryReader br)
		{
			// Field order must match SaveToStream exactly: name, finished flag, frame count, then
			// each frame.
			ISOfName = br.ReadString();
			finished = br.ReadBoolean();
			Caders = new cadrStructure[br.ReadInt32()];
			for (int i=0; i<Caders.Length; i++)
				Caders[i] = new cadrStructure(br);
		}

		public ProgramArray(ArrayList al)
		{
			ISOfName = "";
			upCounter = -1;
			finished = false;
			arrLines = al;
			ProcessLines();
			// arrLines is the caller's own list object, so the caller's list is emptied too.
			arrLines.Clear();
		}

		/*
		 * Функция читает и построчно грузит в массив кадров
		 */
		private bool ReadFile(string fName)
		{
			try
			{
				StreamReader sr = new StreamReader(fName, Encoding.Default, false);
				string line = "";
				while ((line = sr.ReadLine()) != null)
					arrLines.Add(line);

				sr.Dispose();
			}
			catch
			{
                ParcerErrors.ThrowError(ParcerErrorTypes.CANT_OPEN_FILE, fName, 0);
				return false;
			}

			return true;
		}


		public void SaveToStream(System.IO.BinaryWriter bw)
		{
			bw.Write(ISOfName);
			bw.Write(finished);
			bw.Write(Caders.Length);
			for (int i = 0; i < Caders.Length; i++)
				Caders[i].SaveToStream(bw);
		}


		/*
		 * Функция построчно проходит все кадры, и построчно отпраляет их разбирать
		 */
		private void ProcessLines()
		{

			for (int i = 0; i < arrLines.Count; i++)
			{
				TokenWorks toWr = new TokenWorks((string)arrLines[i]);
				upCounter++;
				curCadr = new cadrStructure((string)arrLines[i]);

				// SetToken returns 1 to keep reading, 0 at end of line and -1 on error. A single
				// bad line aborts the whole program, leaving Caders empty.
				int iRetResult = curCadr.SetToken(toWr.GetToken());
				while (iRetResult == 1)
					iRetResult = curCadr.SetToken(toWr.GetToken());
				if (iRetResult == -1)
					return;

				if (SaveCadr() == -1)
					return;
			}

			processArray();
			// Пришла пора таки освободить память
			arrLines.Clear();
		}

		/*
		 * Функция сохраняет кадр до лучших времен
		 */
		private int SaveCadr()
		{
			int iRet = curCadr.CheckCadr();
			switch (iRet)
			{
				case -1:
					return -1;

				// Only frames that CheckCadr accepts with 1 are kept.
				case 1:
					up.Add(curCadr);
					break;
			}

			return 0;
		}

		public string[] GetText(int linecount)
		{
			// A negative count, or one past the end, means all frames.
			int count = linecount;
			if (linecount < 0)
				count = Caders.Length;
			if (linecount > Caders.Length)
				count = Caders.Length;

			string[] ret = new string[count];
			for (int i = 0; i < count; i++)
				ret[i] = Caders[i].ToString();

			return ret;
		}

		public string[] GetNormalizedText()
		{
			string[] ret = new string[Caders.Length];
			for (int i = 0; i < Caders.Length; i++)
				ret[i] = Caders[i].ToNormalString();

			return ret;
		}


		public ArrayList GetLines()
		{
			return arrLines;
		}

		/*
		 * Функция окончательно все переваривает 
		 */
		private void processArray()
		{
			Caders = (cadrStructure[])up.ToArray(typeof(cadrStructure));
			up.Clear();

			// Нормализуем координаты, ато кадры могут быть разомкнуты
			if (!NormalizeCoordinates())
			{
				Caders = new cadrStructure[0];
				return;
			}

			finished = true;
		}

		/*
		 * Функция нормализует координаты в норму
		 */
		private bool NormalizeCoordinates()
		{
			// Modal state (units, ABS/REL, last move, last Z) carries from frame to frame in file
			// order, so frames must be processed sequentially.
			DimensionTypes lastDem = DimensionTypes.MKM;
			MoveFuncs lastMove = MoveFuncs.NONE;
			CoordinatesTypes lastCoordtype = CoordinatesTypes.ABS;
			double lastCoord = 0;

			for (int i = 0; i < Caders.Length; i++)
			{
				// Размерность первый и обновим
				if (Caders[i].Dim != DimensionTypes.NONE)
					lastDem = Caders[i].Dim;

				if (Caders[i].G90 != CoordinatesTypes.NONE)
					lastCoordtype = Caders[i].G90;

				// Z is scaled to the internal unit: coef 1 for MKM, 1000 for MM, 25400 for INCH.
				// G21 G1 Z2.5 gives Z = 2500.
				float coef = 1;
				switch (lastDem)
				{
					case DimensionTypes.MM:
						coef = 1000;
						break;

					case DimensionTypes.INCH:
						coef = 25400;
						break;
				}

				// Если не было ни движения ни системы координат но была координата 
				if ((Caders[i].Move == MoveFuncs.NONE) && (Caders[i].G92 == 0) && (Caders[i].Z != double.MaxValue))
				{
					// A frame with only a Z and no G0/G1/G92 repeats the previous move.
					Caders[i].Move = lastMove;
				}


				// Проработаем координаты исходя из начала координат
				if (Caders[i].G92 == 1)
				{
					// G92 without Z keeps the previous coordinate. G92 is never offset by REL
					// mode.
					if (Caders[i].Z == double.MaxValue)
						Caders[i].Z = lastCoord;
					else
						Caders[i].Z *= coef;
				}

				// И их вариации если были движения
				if (Caders[i].Move != MoveFuncs.NONE)
				{
					// Нет координаты? - так возьми, и да - будь умай, тоесть умножай и параной...
					if (Caders[i].Z == double.MaxValue)
						Caders[i].Z = lastCoord;
					else
					{
						Caders[i].Z *= coef;
						// Relative mode adds to the previous absolute value: last 2500, then G91
						// Z1 in MM gives 3500.
						if (lastCoordtype == CoordinatesTypes.REL)
							Caders[i].Z += lastCoord;
					}

					lastMove = Caders[i].Move;
				}


				// Координаты на запоминик... клепать НУЖНО консистентные данные,
				if (Caders[i].Z != double.MaxValue)
					lastCoord = Caders[i].Z;


				// Нужно проверять, чтобы новые координаты не улетали за пределы типа int * 100, короче проверка
				if ((lastCoord > 5500000) || (lastCoord < -5500000))
				{
                    ParcerErrors.ThrowError(ParcerErrorTypes.COORD_TOO_LARGE, Caders[i].Text, 0);
					return false;
				}
			}

			return true;
		}

		/*
		 * Функция ищет индекс кадра по номеру в массиве
		 */
		private int FindIdxByNK(int nk)
		{
			for (int i = 0; i < up.Count; i++)
			{
				cadrStructure cadr = (cadrStructure)up[i];
				if (cadr.N == nk)
					return i;
			}

			return -1;
		}

	}
}
