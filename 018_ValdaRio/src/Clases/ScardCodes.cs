/*
 * Wraps PC/SC smart-card calls to read identity fields from a card in the first listed reader.
 * leeDnie drives the whole path: it opens a context, takes the first name from getListReaders and
 * connects. It then sends a three-command script through Run and pulls fields out of the raw
 * response with BusquedaCampos and Dame2Apellido before disconnecting. Run turns each script line
 * of hex pairs into bytes and transmits it, returning the response to the last line. codeToStr and
 * StateToStr turn status codes and reader-state flags into text for the warnings shown along the
 * way.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DatosCompartidos ;
using ValdaRio.Clases;
using RalriRia.ShowControl;

namespace ValdaRio.Clases
{
	public class ScardCodes
	{
		/// <summary>
		/// Status codes returned by the card calls; zero is success, and each failure from here
		/// through SCARD_E_NO_KEY_CONTAINER is one above the previous.
		/// </summary>
		public const uint SCARD_S_SUCCESS = 0;
		public const uint SCARD_F_INTERNAL_ERROR = 2148532225;
		public const uint SCARD_E_CANCELLED = 2148532226;
		public const uint SCARD_E_INVALID_HANDLE = 2148532227;
		public const uint SCARD_E_INVALID_PARAMETER = 2148532228;
		public const uint SCARD_E_INVALID_TARGET = 2148532229;
		public const uint SCARD_E_NO_MEMORY = 2148532230;
		public const uint SCARD_F_WAITED_TOO_LONG = 2148532231;
		public const uint SCARD_E_INSUFFICIENT_BUFFER = 2148532232;
		public const uint SCARD_E_UNKNOWN_READER = 2148532233;
		public const uint SCARD_E_TIMEOUT = 2148532234;
		public const uint SCARD_E_SHARING_VIOLATION = 2148532235;
		public const uint SCARD_E_NO_SMARTCARD = 2148532236;
		public const uint SCARD_E_UNKNOWN_CARD = 2148532237;
		public const uint SCARD_E_CANT_DISPOSE = 2148532238;
		public const uint SCARD_E_PROTO_MISMATCH = 2148532239;
		public const uint SCARD_E_NOT_READY = 2148532240;
		public const uint SCARD_E_INVALID_VALUE = 2148532241;
		public const uint SCARD_E_SYSTEM_CANCELLED = 2148532242;
		public const uint SCARD_F_COMM_ERROR = 2148532243;
		public const uint SCARD_F_UNKNOWN_ERROR = 2148532244;
		public const uint SCARD_E_INVALID_ATR = 2148532245;
		public const uint SCARD_E_NOT_TRANSACTED = 2148532246;
		public const uint SCARD_E_READER_UNAVAILABLE = 2148532247;
		public const uint SCARD_P_SHUTDOWN = 2148532248;
		public const uint SCARD_E_PCI_TOO_SMALL = 2148532249;
		public const uint SCARD_E_READER_UNSUPPORTED = 2148532250;
		public const uint SCARD_E_DUPLICATE_READER = 2148532251;
		public const uint SCARD_E_CARD_UNSUPPORTED = 2148532252;
		public const uint SCARD_E_NO_SERVICE = 2148532253;
		public const uint SCARD_E_SERVICE_STOPPED = 2148532254;
		public const uint SCARD_E_UNEXPECTED = 2148532255;
		public const uint SCARD_E_ICC_INSTALLATION = 2148532256;
		public const uint SCARD_E_ICC_CREATEORDER = 2148532257;
		public const uint SCARD_E_UNSUPPORTED_FEATURE = 2148532258;
		public const uint SCARD_E_DIR_NOT_FOUND = 2148532259;
		public const uint SCARD_E_FILE_NOT_FOUND = 2148532260;
		public const uint SCARD_E_NO_DIR = 2148532261;
		public const uint SCARD_E_NO_FILE = 2148532262;
		public const uint SCARD_E_NO_ACCESS = 2148532263;
		public const uint SCARD_E_WRITE_TOO_MANY = 2148532264;
		public const uint SCARD_E_BAD_SEEK = 2148532265;
		public const uint SCARD_E_INVALID_CHV = 2148532266;
		public const uint SCARD_E_UNKNOWN_RES_MNG = 2148532267;
		public const uint SCARD_E_NO_SUCH_CERTIFICATE = 2148532268;
		public const uint SCARD_E_CERTIFICATE_UNAVAILABLE = 2148532269;
		public const uint SCARD_E_NO_READERS_AVAILABLE = 2148532270;
		public const uint SCARD_E_COMM_DATA_LOST = 2148532271;
		public const uint SCARD_E_NO_KEY_CONTAINER = 2148532272;
		/// <summary>
		/// The SCARD_W_ warnings restart at a higher value, so the codes are not contiguous across
		/// this group boundary.
		/// </summary>
		public const uint SCARD_W_UNSUPPORTED_CARD = 2148532325;
		public const uint SCARD_W_UNRESPONSIVE_CARD = 2148532326;
		public const uint SCARD_W_UNPOWERED_CARD = 2148532327;
		public const uint SCARD_W_RESET_CARD = 2148532328;
		public const uint SCARD_W_REMOVED_CARD = 2148532329;
		public const uint SCARD_W_SECURITY_VIOLATION = 2148532330;
		public const uint SCARD_W_WRONG_CHV = 2148532331;
		public const uint SCARD_W_CHV_BLOCKED = 2148532332;
		public const uint SCARD_W_EOF = 2148532333;
		public const uint SCARD_W_CANCELLED_BY_USER = 2148532334;
		public const uint SCARD_W_CARD_NOT_AUTHENTICATED = 2148532335;

		/// <summary>
		/// Reader state flags are single bits that can be combined in one state word;
		/// SCARD_STATE_UNAWARE is zero rather than a bit.
		/// </summary>
		public const uint SCARD_STATE_UNAWARE = 0x00;
		public const uint SCARD_STATE_IGNORE = 0x01;
		public const uint SCARD_STATE_CHANGED = 0x02;
		public const uint SCARD_STATE_UNKNOWN = 0x04;
		public const uint SCARD_STATE_UNAVAILABLE = 0x08;
		public const uint SCARD_STATE_EMPTY = 0x10;
		public const uint SCARD_STATE_PRESENT = 0x20;
		public const uint SCARD_STATE_ATRMATCH = 0x40;
		public const uint SCARD_STATE_EXCLUSIVE = 0x80;
		public const uint SCARD_STATE_INUSE = 0x100;
		public const uint SCARD_STATE_MUTE = 0x200;



		// Convierte códigos de error de scard en texto
		public static string codeToStr(uint code)
		{
			// Known codes map to either their constant name or a Spanish message for the user; any
			// other code yields an empty string, so a warning formatted with it shows a blank
			// detail.
			switch (code)
			{
				case SCARD_S_SUCCESS:
					return "SCARD_S_SUCCESS";
				case SCARD_F_INTERNAL_ERROR:
					return "SCARD_F_INTERNAL_ERROR";
				case SCARD_E_CANCELLED:
					return "SCARD_E_CANCELLED";
				case SCARD_E_INVALID_HANDLE:
					return "SCARD_E_INVALID_HANDLE";
				case SCARD_E_INVALID_PARAMETER:
					return "SCARD_E_INVALID_PARAMETER";
				case SCARD_E_INVALID_TARGET:
					return "SCARD_E_INVALID_TARGET";
				case SCARD_E_NO_MEMORY:
					return "SCARD_E_NO_MEMORY";
				case SCARD_F_WAITED_TOO_LONG:
					return "SCARD_F_WAITED_TOO_LONG";
				case SCARD_E_INSUFFICIENT_BUFFER:
					return "SCARD_E_INSUFFICIENT_BUFFER";
				case SCARD_E_UNKNOWN_READER:
					return "SCARD_E_UNKNOWN_READER";
				case SCARD_E_TIMEOUT:
					return "SCARD_E_TIMEOUT";
				case SCARD_E_SHARING_VIOLATION:
					return "SCARD_E_SHARING_VIOLATION";
				case SCARD_E_NO_SMARTCARD:
					return "SCARD_E_NO_SMARTCARD";
				case SCARD_E_UNKNOWN_CARD:
					return "SCARD_E_UNKNOWN_CARD";
				case SCARD_E_CANT_DISPOSE:
					return "SCARD_E_CANT_DISPOSE";
				case SCARD_E_PROTO_MISMATCH:
					return "SCARD_E_PROTO_MISMATCH";
				case SCARD_E_NOT_READY:
					return "SCARD_E_NOT_READY";
				case SCARD_E_INVALID_VALUE:
					return "SCARD_E_INVALID_VALUE";
				case SCARD_E_SYSTEM_CANCELLED:
					return "SCARD_E_SYSTEM_CANCELLED";
				case SCARD_F_COMM_ERROR:
					return "SCARD_F_COMM_ERROR";
				case SCARD_F_UNKNOWN_ERROR:
					return "SCARD_F_UNKNOWN_ERROR";
				case SCARD_E_INVALID_ATR:
					return "SCARD_E_INVALID_ATR";
				case SCARD_E_NOT_TRANSACTED:
					return "SCARD_E_NOT_TRANSACTED";
				case SCARD_E_READER_UNAVAILABLE:
					return "SCARD_E_READER_UNAVAILABLE";
				case SCARD_P_SHUTDOWN:
					return "SCARD_P_SHUTDOWN";
				case SCARD_E_PCI_TOO_SMALL:
					return "SCARD_E_PCI_TOO_SMALL";
				case SCARD_E_READER_UNSUPPORTED:
					return "SCARD_E_READER_UNSUPPORTED";
				case SCARD_E_DUPLICATE_READER:
					return "SCARD_E_DUPLICATE_READER";
				case SCARD_E_CARD_UNSUPPORTED:
					return "SCARD_E_CARD_UNSUPPORTED";
				case SCARD_E_NO_SERVICE:
					return "SCARD_E_NO_SERVICE";
				case SCARD_E_SERVICE_STOPPED:
					return "SCARD_E_SERVICE_STOPPED";
				case SCARD_E_UNEXPECTED:
					return "SCARD_E_UNEXPECTED";				
				case SCARD_E_ICC_INSTALLATION:
					return "SCARD_E_ICC_INSTALLATION";
				case SCARD_E_ICC_CREATEORDER:
					return "SCARD_E_ICC_CREATEORDER";
				case SCARD_E_UNSUPPORTED_FEATURE:
					return "SCARD_E_UNSUPPORTED_FEATURE";
				case SCARD_E_DIR_NOT_FOUND:
					return "SCARD_E_DIR_NOT_FOUND";
				case SCARD_E_FILE_NOT_FOUND:
					return "SCARD_E_FILE_NOT_FOUND";
				case SCARD_E_NO_DIR:
					return "SCARD_E_NO_DIR";
				case SCARD_E_NO_FILE:
					return "SCARD_E_NO_FILE";
				case SCARD_E_NO_ACCESS:
					return "No hay acceso a la tarjeta";
				case SCARD_E_WRITE_TOO_MANY:
					return "SCARD_E_WRITE_TOO_MANY";
				case SCARD_E_BAD_SEEK:
					return "SCARD_E_BAD_SEEK";
				case SCARD_E_INVALID_CHV:
					return "SCARD_E_INVALID_CHV";
				case SCARD_E_UNKNOWN_RES_MNG:
					return "SCARD_E_UNKNOWN_RES_MNG";
				case SCARD_E_NO_SUCH_CERTIFICATE:
					return "SCARD_E_NO_SUCH_CERTIFICATE";
				case SCARD_E_CERTIFICATE_UNAVAILABLE:
					return "SCARD_E_CERTIFICATE_UNAVAILABLE";
				case SCARD_E_NO_READERS_AVAILABLE:
					return "La lectura de la tarjeta no esta disponible, posiblemente este usada por otra programa";
				case SCARD_E_COMM_DATA_LOST:
					return "Datos de comunicación con la tarjeta perdidos";
				case SCARD_E_NO_KEY_CONTAINER:
					return "La tarjeta no contiene la llave buscada";
				case SCARD_W_UNSUPPORTED_CARD:
					return "Tarjeta no soportada";
				case SCARD_W_UNRESPONSIVE_CARD:
					return "La tarjeta insertada no es valida";
				case SCARD_W_UNPOWERED_CARD:
					return "Tarjeta sin alimentación";
				case SCARD_W_RESET_CARD:
					return "Tarjeta reiciada";
				case SCARD_W_REMOVED_CARD:
					return "No hay tarjeta insertada";
				case SCARD_W_SECURITY_VIOLATION:
					return "Violación de seguridad en la tarjeta";
				case SCARD_W_WRONG_CHV:
					return "SCARD_W_WRONG_CHV";
				case SCARD_W_CHV_BLOCKED:
					return "SCARD_W_CHV_BLOCKED";
				case SCARD_W_EOF:
					return "SCARD_W_EOF";
				case SCARD_W_CANCELLED_BY_USER:
					return "SCARD_W_CANCELLED_BY_USER";
				case SCARD_W_CARD_NOT_AUTHENTICATED:
					return "SCARD_W_CARD_NOT_AUTHENTICATED";
				default:
					return "";
			}
		}

		/// <summary>
		/// Reports only one flag, chosen by a fixed priority from MUTE down to IGNORE; for example
		/// 0x22 (PRESENT plus CHANGED) gives the PRESENT text because PRESENT is tested first. A
		/// word with none of the tested bits set, such as 0, falls through to the final unknown
		/// message.
		/// </summary>
		public static string StateToStr(uint State)
		{
			var Empty = State & SCARD_STATE_EMPTY;
			var Unknown = State & SCARD_STATE_UNKNOWN;

			var Unaware = State & SCARD_STATE_UNAWARE;
			var Ignore = State & SCARD_STATE_IGNORE;
			var Changed = State & SCARD_STATE_CHANGED;
			var Unavailable = State & SCARD_STATE_UNAVAILABLE;
			var Present = State & SCARD_STATE_PRESENT;
			var Atrmatch = State & SCARD_STATE_ATRMATCH;
			var Exclusive = State & SCARD_STATE_EXCLUSIVE;
			var Inuse = State & SCARD_STATE_INUSE;
			var Mute = State & SCARD_STATE_MUTE;

			if (Mute != 0)
			{
				return "SCARD_STATE_MUTE: Mute card in the reader. Try again";
			}

			if (Inuse != 0)
			{
				return
					"SCARD_STATE_INUSE : There is a card in a reader, avalaible for use";
			}

			if (Exclusive != 0)
			{
				return
					"SCARD_STATE_EXCLUSIVE : The card inserted is already in use in Exclusive mode";
			}

			if (Atrmatch != 0)
			{
				return "SCARD_STATE_ATRMATCH : inserted card's ATR matches";
			}

			if (Present != 0)
			{
				return
					"SCARD_STATE_PRESENT : Card present. Connect or Reconnect before use ";
			}

			if (Empty != 0)
			{
				return "SCARD_STATE_EMPTY : Card removed";
			}

			if (Unavailable != 0)
			{
				return "SCARD_STATE_UNAVAILABLE : Status unavailable";
			}

			if (Unknown != 0)
			{
				return "SCARD_STATE_UNKNOWN : Reader unknown";
			}

			if (Changed != 0)
			{
				return "SCARD_STATE_CHANGED : State has changed";
			}

			if (Ignore != 0)
			{
				return "SCARD_STATE_IGNORE : Reader ignored";
			}

			if (Unaware != 0)
			{
				return "SCARD_STATE_UNAWARE : Status wanted";
			}



			return "Unknown state code ";
		}

		/// <summary>
		/// Asks for the reader list twice: first with no buffer so the value left in Longitud can
		/// size the array, then again to fill it with a run of NUL-terminated names that are split
		/// into separate strings here.
		/// </summary>
		public static string[] getListReaders(int nContext)
		{
			var Longitud = 2048;

			int NumLec = 0;
			Collection<string> LectNom = new Collection<string>();
			// If either call fails, the collection stays empty and an empty array is returned.
			if (DatosCompartidos.ApiWindows.ScriptorListReaders(nContext, null, null, ref Longitud) == 0)
			{
				char[] Nombres = new char[Longitud];
				if (DatosCompartidos.ApiWindows.ScriptorListReaders(nContext, null, Nombres, ref Longitud) == 0)
				{
					var Nombre = string.Empty;


					// Each NUL ends the current name, and consecutive NULs add nothing because
					// empty names are skipped; for example A, NUL, B, NUL, NUL gives two readers,
					// A and B.
					for (var i = 0; i < Nombres.Length; i++)
					{
						if (Nombres[i] == 0)
						{
							if (Nombre.Length > 0)
							{
								LectNom.Add(Nombre);
								Nombre = string.Empty;
								NumLec++;
							}
						}
						else
						{
							Nombre += new string(Nombres[i], 1);
						}
					}
				}
			}

			// NumLec counts exactly the names added to LectNom, so the copy fills the array with
			// no empty slots.
			string[] Lectores = new string[NumLec];
			LectNom.CopyTo(Lectores, 0);
			return Lectores;
		}

		/// <summary>
		/// Runs a text script of hex commands against the card handle nCard and returns the
		/// response buffer of the command on the script's last line. A zero handle, an odd count of
		/// hex digits or a token that is not hex returns an empty array.
		/// </summary>
		public static byte[] Run(string Script, int nCard)
		{
			if (nCard != 0)
			{
				//quito todos los comentarios (linea en el que su primer carácter es "#")
				var MyArr = Script.Split('\n');
				var Acu = "";
				foreach (var s in MyArr)
				{
					// The test runs before trimming, so a line with spaces before its '#' is not
					// dropped.
					if (s.StartsWith("#"))
					{
						continue;
					}

					var Linea = s.Trim();

					if (Linea.Equals(""))
					{
						continue;
					}

					var aux = "";
					// A line without spaces is cut into two-character pairs, so 00B0 becomes '00
					// B0 ' with a trailing space.
					if (!Linea.Contains(" "))
					{
						for (var i = 0; i < Linea.Length; i += 2)
						{
							aux += Linea.Substring(i, 2) + " ";
						}

						Linea = aux;
					}

					if (Linea.EndsWith("\\"))
					{
						//es multilinea, me guardo el resultado y continuo por la siguiente
						aux = Linea.Remove(Linea.Length - 1);
						// The backslash is removed and the piece is held in Acu so the next line
						// continues the same command.
						Acu += aux + " ";
					}
					else
					{
						Acu += Linea;
						var splitter = Acu;
						// Me quito el espacio, por si viene punteado o con espacios
						if (Acu.EndsWith(" "))
						{
							splitter = Acu.Substring(0, Acu.Length - 1);
						}

						//Compruebo que el pedezo no sea impar
						if (Acu.Replace(" ", "").Length % 2 != 0)
						{
							// Digits are counted with spaces removed: seven bytes written as 14
							// digits pass, while a stray digit making 15 aborts the whole script.
							return new byte[] { };
						}


						char[] sepB = { ' ' };
						// Example: '00 A4 00 00 02 50 15' splits into seven parts and becomes
						// seven bytes; a double space would give an empty part, which fails to
						// parse and ends the run with an empty array.
						var parts = splitter.Split(sepB);
						var aBytes = new byte[parts.Length];
						for (var i = 0; i < parts.Length; i++)
						{
							try
							{
								aBytes[i] = Convert.ToByte(int.Parse(parts[i], System.Globalization.NumberStyles.HexNumber));
							}
							catch (Exception)
							{
								return new byte[] { };
							}
						}

						// The response buffer is fixed at 260 bytes and is returned whole, not cut
						// to the length reported back in ResBuffer_length.
						var ResBuffer = new byte[260];
						uint ResBuffer_length = (uint)ResBuffer.Length;
						var sendPCI = IntPtr.Zero;
						var Status = DatosCompartidos.ApiWindows.ScriptorTransmit(nCard, sendPCI, aBytes,
							Convert.ToUInt32(aBytes.Length), IntPtr.Zero, ResBuffer, ref ResBuffer_length);

						// Acu is cleared after each send so the next command starts from nothing.
						Acu = "";

						// A failed send shows a warning and the script goes on with the next line.
						// Only a successful send of the last line returns data, so a script whose
						// last line is a comment, blank or ends with a backslash yields an empty
						// array.
						if (Status != ScardCodes.SCARD_S_SUCCESS)
						{
							ShowWarning.Show("Error durante la transmisión con el dnie: {0}",
								ScardCodes.codeToStr(Status));
						}
						else if (s == MyArr[MyArr.Length - 1])
						{
							return ResBuffer;
						}
					}
				}
			}

			return new byte[] { };
		}

		/// <summary>
		/// Searches the first length bytes of Resultado for a tag pattern written as spaced
		/// upper-case hex pairs, then decodes the text that follows it. Each byte takes three
		/// characters, 'XX ', in hexaDecString, which is why offsets and lengths below are
		/// multiplied by three.
		/// </summary>
		public static string BusquedaCampos(string QueBuscos, byte[] Resultado, int length, bool Lower)
		{
			var hexaDecString = "";
			for (var i = 0; i < length; i++)
			{
				hexaDecString += $"{Resultado[i]:X02}" + " ";
			}

			// Only the first match is used; no match returns an empty string.
			if (hexaDecString.Contains(QueBuscos))
			{
				// pos skips the pattern, the space after it and the next whole byte, landing on
				// the byte read as the value length; the value starts one byte later. Example: a
				// pattern followed by 0C 04 41 42 43 44 gives length 4 and the text ABCD, or Abcd
				// when Lower is set.
				var pos = hexaDecString.IndexOf(QueBuscos) + QueBuscos.Length + 4;
				var lenBytes = hexaDecString.Substring(pos, 2);
				var lenBytesInt = Convert.ToInt32(lenBytes, 16);
				var Dato = hexaDecString.Substring(pos + 3, lenBytesInt * 3);
				var MyDecode = "";
				for (var i = 0; i < Dato.Length; i += 3)
				{
					if (Lower && i > 0)
					{
						MyDecode += Convert.ToChar(Convert.ToInt32(Dato.Substring(i, 2), 16)).ToString().ToLower();
					}
					else
					{
						MyDecode += Convert.ToChar(Convert.ToInt32(Dato.Substring(i, 2), 16)).ToString();
					}
				}

				return MyDecode;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Extracts the text between the first surname and the ', NAME' marker in Cert, using only
		/// the length of Apellido and the upper-cased Nombre. Example: Cert 'AAA CCC, BBB' with
		/// Apellido 'Aaa' and Nombre 'Bbb' starts at index 4, stops at index 7 and gives 'CCC', or
		/// 'Ccc' with Lower.
		/// </summary>
		public static string Dame2Apellido(string Cert, string Nombre, string Apellido, bool Lower)
		{
			try
			{
				Cert = Cert.Substring(Apellido.Length + 1, Cert.IndexOf(", " + Nombre.ToUpper()) - (Apellido.Length + 1));
				var Acutot = "";
				for (var i = 0; i < Cert.Length; i++)
				{
					if (Lower && i > 0)
					{
						Acutot += Cert[i].ToString().ToLower();
					}
					else
					{
						Acutot += Cert[i];
					}
				}

				return Acutot;
			}
			catch
			{
				// Any failure returns a single space rather than an empty string, for example when
				// the marker is missing, IndexOf gives -1 and the length goes negative.
				return " ";
			}
		}

		/// <summary>
		/// Reads identity fields from the card in the first listed reader and returns them as NIF,
		/// name, first surname, second surname and the raw field the second surname came from, in
		/// that order. Each setup failure shows a warning and returns an empty array.
		/// </summary>
		public static string[] leeDnie()
		{
			var pActiveProtocol = 0;
			var nContext = 0;

			// The context handle is filled in by this call and passed to every later reader call.
			var Result = ApiWindows.ScriptorEstablishContext(2, 0, 0, ref nContext);
			if (Result != ScardCodes.SCARD_S_SUCCESS)
			{
				ShowWarning.Show("No se ha podido establecer la comunicación con el lector de tarjetas: {0}",
					ScardCodes.codeToStr(Result));
				return new string[0];
			}

			var sLectores = ScardCodes.getListReaders(nContext);
			if (sLectores.Length == 0)
			{
				ShowWarning.Show("No se ha encontrado ningún lector de tarjetas");
				return new string[0];
			}

			// Only the first reader is used, even when several are listed.
			var sNombre = sLectores[0];
			var DnieNum = 0;
			var dwShareMode = (uint)1; //Compartir

			uint Acceso = 3;

			Result = ApiWindows.ScriptorConnect(nContext, sNombre, dwShareMode, Acceso, ref DnieNum, ref pActiveProtocol);
			if (Result != ScardCodes.SCARD_S_SUCCESS)
			{
				ShowWarning.Show("No se ha podido establecer la comunicación con el dnie: {0}",
					ScardCodes.codeToStr(Result));
				return new string[0];
			}

			//Me leo el principio del dnie
			string strReq = "";
			// Three commands in Run's script format; only the response to the last one is returned
			// and parsed.
			strReq += "00 A4 00 00 02 50 15" + "\n";
			strReq += "00 A4 00 00 02 60 04" + "\n";
			strReq += "00 B0 00 00 FF";

			var DatIni = ScardCodes.Run(strReq, DnieNum);

			// Run returns either an empty array or the full 260-byte buffer, so this test in
			// effect tells those two cases apart.
			if (DatIni.Length < 10) //Minimo funcional dni tamaño
			{
				ShowWarning.Show(
					"Comunicación con el dnie exitosa, pero no se ha podido leer nada, posiblemente dnie averiado");
				return new string[0];
			}

			// Each pattern is a hex tag searched for in the response; the field value follows it
			// as described in BusquedaCampos.
			var Nombre = "31 10 30 0E 06 03 55 04 2A";
			var Apellido1 = "31 0F 30 0D 06 03 55 04 04";
			var Nif = "31 12 30 10 06 03 55 04 05";
			var Apellido2 = "31 31 30 2F 06 03 55 04 03";

			var sNif = ScardCodes.BusquedaCampos(Nif, DatIni, DatIni.Length, false);
			var sName = ScardCodes.BusquedaCampos(Nombre, DatIni, DatIni.Length, true);
			var sApellido1 = ScardCodes.BusquedaCampos(Apellido1, DatIni, DatIni.Length, true);
			// This field is read without lowering so Dame2Apellido can find the upper-cased name
			// in it, and it is also returned as the fifth element.
			var Cert = ScardCodes.BusquedaCampos(Apellido2, DatIni, DatIni.Length, false);
			// sName and sApellido1 are already lowered, but Dame2Apellido only uses the surname's
			// length and upper-cases the name again, so the match still works.
			var sApellido2 = ScardCodes.Dame2Apellido(Cert, sName, sApellido1, true);


			var DesIterator = 0;
			if (DnieNum != 0)
			{
				// A disconnect failure only warns; the fields already read are still returned.
				var Result2 = ApiWindows.ScriptorDisconnect(DnieNum, DesIterator);
				DnieNum = 0;
				if (Result2 != ScardCodes.SCARD_S_SUCCESS)
				{
					ShowWarning.Show("No se ha podido cerrar la comunicación con el dnie: {0}",
						ScardCodes.codeToStr(Result2));
				}
			}

			return new string[] { sNif, sName, sApellido1, sApellido2, Cert };
		}
	}
}
