/*
 * Builds request payloads for instrument commands and sends them through SendCommand or
 * SendCellCommand. Replies come back in replyBuffer and replyLength, and most are turned into
 * stream records: a 4-byte length, a 1-byte record type, then the data. The members share
 * requestBuffer, replyBuffer, recordHeaderBuffer, DataKonst, archiveRecordLengths and the progress
 * fields, so calls must run one at a time. CmdStationInfo fills DataKonst, which
 * CmdParamDownloadOld, CmdParamDownload and CmdParamUpdate read afterwards. Long transfers are
 * split into chunks of at most Parameters.MaxPaket - 32 bytes, each addressed by an offset and a
 * length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using System.Data;
using System.Runtime.InteropServices;

namespace GarvoTo
{
	/// <summary>
	/// Třída pro komunikaci s přístroji
	/// </summary>
	public partial class Communication: IDisposable
	{
		/// <summary>
		/// Funkce pro nastavení časové zóny
		/// </summary>
		/// <param name="intOffsetCesaRSTMin">Časová zóna</param>
		/// <param name="streamDataSWSCADA">informace o SW protokolu</param>
		/// <returns>true - funkce ok</returns>
		private bool CmdSetTimeZone(byte intOffsetCesaRSTMin, MemoryStream streamDataSWSCADA)
		{
			// The request is six bytes: a leading 2, the offset byte, a zero, then three fixed
			// bytes that are sent unchanged.
			requestBuffer[0] = 2;
			requestBuffer[1] = intOffsetCesaRSTMin;
			requestBuffer[2] = 0;
			requestBuffer[3] = 0x37;	// 55
			requestBuffer[4] = 0x09;	// 9
			requestBuffer[5] = 0x84;	// 132

			// The result is whatever SendCommand reports; no reply data is read here.
			bool bRet = SendCommand(33921, requestBuffer, 6, null);

			return bRet;

		}
		private bool CmdSWSCADADataDownload(UInt16 crcSWSCADA, byte rodVypoctuCRC, byte[] bufparam, MemoryStream streamDataSWSCADA)
		{
			return true;
		}
		/// <summary>
		/// Funkce pro download archivu dat
		/// </summary>
		/// <param name="typrodvypoctucrc"></param>
		/// <param name="datumZacatkuCasu"></param>
		/// <param name="pocetZaznamu"></param>
		/// <param name="streamDataSWSCADA"></param>
		/// <returns></returns>
		private bool CmdDataDownload(Int32 typrodvypoctucrc, UInt64 datumZacatkuCasu, UInt16 pocetZaznamu, MemoryStream streamDataSWSCADA)
		{
			// The request is 7 bytes. Byte 0 is the type cut down to one byte, and the time and
			// the count follow it.
			requestBuffer[0] = (byte)typrodvypoctucrc;
			Buffer.BlockCopy(BitConverter.GetBytes(datumZacatkuCasu), 0, requestBuffer, 1, Marshal.SizeOf(datumZacatkuCasu));
			// The count is copied after the time, so bytes 5–6 hold the count and only the low
			// four bytes of the time fall inside the 7-byte request.
			Buffer.BlockCopy(BitConverter.GetBytes(pocetZaznamu), 0, requestBuffer, 5, Marshal.SizeOf(pocetZaznamu));

			bool bRet = SendCommand(33929, requestBuffer, 7, null);

			return bRet;
		}
		/// <summary>
		/// Funkce pro download informací o záznamech
		/// </summary>
		/// <param name="typrodvypoctucrc"></param>
		/// <param name="datumZacatkuCasu"></param>
		/// <param name="infoZaznamu"></param>
		/// <param name="pocetZaznamu"></param>
		/// <returns></returns>
		private bool CmdDataDownload(Int32 typrodvypoctucrc, UInt64 datumZacatkuCasu, byte[] infoZaznamu, UInt16 pocetZaznamu)
		{
			// The layout matches the 7-byte request of the other overload, and the info bytes are
			// appended from offset 7.
			requestBuffer[0] = (byte)typrodvypoctucrc;
			Buffer.BlockCopy(BitConverter.GetBytes(datumZacatkuCasu), 0, requestBuffer, 1, Marshal.SizeOf(datumZacatkuCasu));
			Buffer.BlockCopy(BitConverter.GetBytes(pocetZaznamu), 0, requestBuffer, 5, Marshal.SizeOf(pocetZaznamu));
			// infoZaznamu must hold at least pocetZaznamu bytes and requestBuffer at least 7 + pocetZaznamu,
			// or BlockCopy throws.
			Buffer.BlockCopy(infoZaznamu, 0, requestBuffer, 7, pocetZaznamu);

			// The payload length is 7 plus the number of info bytes. Example: pocetZaznamu 20
			// gives a 27-byte request.
			bool bRet = SendCommand(33930, requestBuffer, (UInt16)(7 + pocetZaznamu), null);

			return bRet;
		}
		/// <summary>
		/// Funkce pro identifikaci přístroje
		/// </summary>
		private bool CmdStationInfo(MemoryStream streamDataSWSCADA)
		{
			bool bRet = CmdStationInfo(streamDataSWSCADA, null);
			return bRet;
		}
		/// <summary>
		/// Funkce pro identifikaci přístroje
		/// </summary>
		private bool CmdStationInfo(MemoryStream streamDataSWSCADA, PARAM.TreeStructure TreeStructure)
		{
			progressText = PARAM.resourceManager.GetString("mi_104");
			byte c;
			// replyLength is cleared before the request. Afterwards it is used as the length of the reply
			// in replyBuffer.
			replyLength = 0;

			// The request has no payload. On success replyBuffer holds the constant system data
			// that is parsed below.
			bool bRet = SendCommand(33894, requestBuffer, 0, TreeStructure);

			if (bRet)
			{
				// DataKonst is shared state, and later parameter download and update commands read
				// its type, firmware and property bits.
				DataKonst = new PARAM.SYSTEMDATAKONST(replyBuffer);

				#region Test podporovaných přístrojů
				// Each listed device type, and for types 106, 115 and 119 the device variant,
				// selects the value stored in iy. That value is later written at the start of the
				// stream header.
				c = DataKonst.Typ;
				switch (c)
				{
					case 20:
						iy = 777;
						break;
					case 21:
						iy = 775;
						break;
					case 22:
						iy = 776;
						break;
					case 23:
						iy = 779;
						break;
					case 24:
						iy = 783;
						break;
					case 25:
						iy = 778;
						break;
					case 106:
						switch (DataKonst.VariantaPristroje)
						{
							case 1:
								iy = 785;
								break;
							case 2:
								iy = 786;
								break;
							default:
								iy = 780;
								break;
						}
						break;
					case 111:
						iy = 781;
						break;
					case 115:
						switch (DataKonst.VariantaPristroje)
						{
							case 1:
								iy = 787;
								break;
							case 2:
								iy = 788;
								break;
							case 3:
								iy = 789;
								break;
							default:
								iy = 782;
								break;
						}
						break;
					case 119:
						switch (DataKonst.VariantaPristroje)
						{
							case 1:
								iy = 790;
								break;
							default:
								iy = 783;
								break;
						}
						break;
					case 122:
					case 144:
						iy = 784;
						break;
					case 139:
						iy = 791;
						break;
					case 130:
						iy = 792;
						break;
					case 133:
						iy = 793;
						break;
					case 136:
						iy = 794;
						break;
					// An unlisted Typ returns false here. The software checks, the stream record
					// and the debug file step below are then all skipped.
					default:
						return false;
				}

				#endregion

				#region test podporovaného SW
				// DejTypSW returning -1 marks the device software as unsupported. The bRet guard
				// on the next check keeps -1 from being used as an index into MaxVerzeSW.
				if (PARAM.DejTypSW(DataKonst) == -1)
				{
					TypChybyKomunikace = TYPEERRORCOMMUNICATION.DEVICE_DOESNT_SUPPORT;
					bRet = false;
				}
				// Firmware newer than the maximum listed for its software type is refused as
				// DEVICE_TOO_NEW.
				if (bRet && PARAM.GetVersionFW(DataKonst) > PARAM.KONST.MaxVerzeSW[PARAM.DejTypSW(DataKonst)])
				{
					TypChybyKomunikace = TYPEERRORCOMMUNICATION.DEVICE_TOO_NEW;
					bRet = false;
				}
				#endregion

				#region Pridani informace o přístroji
				// The header is written only into an empty stream, so the station record is always
				// the first thing in it. A non-empty or null stream is left untouched.
				if (streamDataSWSCADA != null && streamDataSWSCADA.Length == 0)
				{
					Buffer.BlockCopy(BitConverter.GetBytes(iy), 0, recordHeaderBuffer, 0, Marshal.SizeOf(iy));
					streamDataSWSCADA.Write(recordHeaderBuffer, 0, Marshal.SizeOf(iy));
					Buffer.BlockCopy(BitConverter.GetBytes((UInt16)1), 0, recordHeaderBuffer, 0, Marshal.SizeOf((UInt16)1));
					streamDataSWSCADA.Write(recordHeaderBuffer, 0, Marshal.SizeOf((UInt16)1));
					// The record length counts the reply plus 5 bytes for the length and type
					// fields. Example: a 120-byte reply gives 125.
					streamRecordLength = (UInt32)(replyLength + 5);
					Buffer.BlockCopy(BitConverter.GetBytes(streamRecordLength), 0, recordHeaderBuffer, 0, Marshal.SizeOf(streamRecordLength));
					streamDataSWSCADA.Write(recordHeaderBuffer, 0, Marshal.SizeOf(streamRecordLength));
					Buffer.BlockCopy(BitConverter.GetBytes((UInt16)1), 0, recordHeaderBuffer, 0, Marshal.SizeOf((UInt16)1));	
					// Only the first byte of recordHeaderBuffer is written next, so the record
					// type 102 overwrites whatever the previous copy left there.
					recordHeaderBuffer[0] = 102;
					streamDataSWSCADA.Write(recordHeaderBuffer, 0, 1);
					streamDataSWSCADA.Write(replyBuffer, 0, replyLength);
				}

				#endregion
				bool bgo = false;
				int I;
				// bgo becomes true when the serial number lies inside any range of
				// TableVcPakistan. A serial below 800000000 counts only for type 111, while a
				// serial of 800000000 or more counts for any type.
				for (I = 0; I < PARAM.KONST.TableVcPakistan.GetLength(0); I++)
				{
					if ((DataKonst.VyrobniCisloPristroje >= PARAM.KONST.TableVcPakistan[I, 0] && 
						DataKonst.VyrobniCisloPristroje <= PARAM.KONST.TableVcPakistan[I, 1] && DataKonst.VyrobniCisloPristroje < 800000000 && 
						DataKonst.Typ == 111) || (DataKonst.VyrobniCisloPristroje >= PARAM.KONST.TableVcPakistan[I, 0] && 
						DataKonst.VyrobniCisloPristroje <= PARAM.KONST.TableVcPakistan[I, 1] && DataKonst.VyrobniCisloPristroje >= 800000000))
					{
						bgo = true;
						break;
					}
				}
				// This check runs even when bRet is already false. It asks the user, and then
				// fails the command, when the application is not OEM 7 or 8 with a HASP variant
				// below 4, while the device is OEM 7 or 8 or matched a range above.
				if (Parameters.oem_Version != 7 && Parameters.oem_Version != 8 && (int)PARAM.HaspInfo.VariantaSW < 4 && (DataKonst.oem + 1 == 7 || DataKonst.oem + 1 == 8 || bgo))
				{
					BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.ERROR_YES_NO, 
						TYPEERRORCOMMUNICATION.DEVICE_DOESNT_SUPPORT, null, PARAM.GetStringCommError(TYPEERRORCOMMUNICATION.DEVICE_DOESNT_SUPPORT), false));

					bRet = false;
				}
				// Runs for every reply whose type was accepted by the switch, whether or not the
				// later checks failed.
				GetDebugFileStream(DataKonst.VyrobniCisloPristroje);

			}
			return bRet;
		}

		/// <summary>
		/// Funkce pro download parametrů
		/// </summary>
		/// <param name="streamDataSWSCADA"></param>
		/// <returns></returns>
		private bool CmdParamDownloadOld(MemoryStream streamDataSWSCADA)
		{
			bool bRet = CmdParamDownloadOld(streamDataSWSCADA, null);
			return bRet;
		}

		/// <summary>
		/// Funkce pro download parametrů
		/// </summary>
		/// <param name="streamDataSWSCADA"></param>
		/// <param name="TreeStructure"></param>
		/// <returns></returns>
		private bool CmdParamDownloadOld(MemoryStream streamDataSWSCADA, PARAM.TreeStructure TreeStructure)
		{
			bool bRet = true;
			int intLength = 0;
			byte[] bufParameters;
			// The number of 40-byte parameter items asked for per packet, after 15 bytes of
			// framing. Example: MaxPaket 415 gives (415 - 15) / 40 = 10 items.
			UInt16 intMaxPacketForReceive = (UInt16)((Parameters.MaxPaket - 15) / 40);
			bufParameters = new byte[800];

			// Extended mode needs more than 37 property bits and bit value 32 set in property byte
			// 4. It widens the item index in the request from 2 to 4 bytes, so the header becomes
			// 5 bytes.
			bool bExtended = DataKonst != null && DataKonst.PocetBituVlastnostiPristroje > 37 && (DataKonst.VlastnostiPristroje[4] & 32) > 0;
			int intHeader = bExtended ? 5 : 3;

			// The loop asks for items until 20 of them, the 800 bytes of bufParameters, have been
			// received, or until a reply fails or is empty.
			while (intLength < 20)
			{
				requestBuffer[0] = 252;
				// Bytes from 1 up to the header end carry the index of the next item. That is 2
				// bytes normally and 4 in extended mode.
				Buffer.BlockCopy(BitConverter.GetBytes(intLength), 0, requestBuffer, 1, intHeader - 1);
				Buffer.BlockCopy(BitConverter.GetBytes(intMaxPacketForReceive), 0, requestBuffer, intHeader, 2);

				// A reply counts as good only if it echoes 252 in byte 0 and the requested item
				// index as a UInt16 at offset 1.
				if (bExtended)
					bRet = SendCommand(33916, requestBuffer, (UInt16)(intHeader + 2), null) && replyBuffer[0] == 252 && intLength == BitConverter.ToUInt16(replyBuffer, 1);
				else
					bRet = SendCommand(33896, requestBuffer, (UInt16)(intHeader + 2), null) && replyBuffer[0] == 252 && intLength == BitConverter.ToUInt16(replyBuffer, 1);

				// The copy is capped at the space left in bufParameters. intLength advances by
				// whole 40-byte items only. Example: a 400-byte payload moves it by 10.
				if (bRet && replyLength - intHeader > 0)
				{
					int intCopy = Math.Min(replyLength - intHeader, bufParameters.Length - intLength * 40);
					Buffer.BlockCopy(replyBuffer, intHeader, bufParameters, intLength * 40, intCopy);
					intLength += (UInt16)(intCopy / 40);
				}
				else
					break;
			}

			// The record always holds all 800 bytes of bufParameters, and items that never arrived
			// stay zero.
			if (bRet && streamDataSWSCADA != null)
			{
				// The record length is the 800 data bytes plus 10 header bytes. The record type is
				// 124 in extended mode and 104 otherwise, followed by 252 and a 4-byte data
				// length.
				Buffer.BlockCopy(BitConverter.GetBytes((UInt32)(bufParameters.Length + 5 + 5)), 0, recordHeaderBuffer, 0, 4);
				streamDataSWSCADA.Write(recordHeaderBuffer, 0, 4);

				recordHeaderBuffer[0] = (byte)(bExtended ? 124 : 104);
				streamDataSWSCADA.Write(recordHeaderBuffer, 0, 1);

				recordHeaderBuffer[0] = 252;
				streamDataSWSCADA.Write(recordHeaderBuffer, 0, 1);
				Buffer.BlockCopy(BitConverter.GetBytes(bufParameters.Length), 0, recordHeaderBuffer, 0, 4);
				streamDataSWSCADA.Write(recordHeaderBuffer, 0, 4);

				streamDataSWSCADA.Write(bufParameters, 0, bufParameters.Length);
			}

			return bRet;
		}

		/// <summary>
		/// Funkce pro download parametrů
		/// </summary>
		/// <param name="streamDataSWSCADA"></param>
		/// <returns></returns>
		private bool CmdParamDownload(MemoryStream streamDataSWSCADA)
		{
			bool bRet = CmdParamDownload(streamDataSWSCADA, null);
			return bRet;
		}
        
		/// <summary>
		/// Funkce pro download parametrů
		/// </summary>
		/// <param name="streamDataSWSCADA"></param>
		/// <param name="TreeStructure"></param>
		/// <returns></returns>
		private bool CmdParamDownload(MemoryStream streamDataSWSCADA, PARAM.TreeStructure TreeStructure)
		{
            progressText = PARAM.resourceManager.GetString("mi_111");
			progressPercent = 0;
			bool bRet = true;
			PARAM.SYSTEMDATAKONST DataKonstInPC = null;

			UInt32 intRecLength = 0;
            bool bParameUpdateOrCompare = false;

			// The first request asks for offset 0 with a length of MaxPaket - 32 bytes.
			Array.Clear(requestBuffer, 0, requestBuffer.Length);
			Buffer.BlockCopy(BitConverter.GetBytes((UInt32)0), 0, requestBuffer, 0, 4);
			Buffer.BlockCopy(BitConverter.GetBytes((UInt16)(Parameters.MaxPaket - 32)), 0, requestBuffer, 4, 2);

			// When the parameters database is on, a stored block that matches serial number,
			// device type and parameter CRC and that passes its own CRC check is used in place of
			// the device download.
			if (Parameters.UseParametersDatabase)
			{
				/* pokud se používá databáze parametrů se nejprve musí aktualizovat její struktura, pokud je potřeba
				 * Zkusím si přečíst informace o typu, výrobním číslu a crc parametrů z připojené stanice. 
				 * Následně zkusím v databázi vyhledat konstantní parametry odpovídající výrobnímu číslu a pokud je nevyhledám 
				 * nebo se jedná o jiné CRC parametrů přistoupím ke stažení celých parametrů. */
				Functions.CreatSDFDatabasePARAMETERS();
				// With no StreamDat the constants come from the live DataKonst. Otherwise they are
				// rebuilt from the data already in StreamDat.
				if (StreamDat == null)
					DataKonstInPC = DataKonst;
				else
					DataKonstInPC = PARAM.CreateConstParametersFromDT(StreamDat);

				T_DB_PARAMETERSEntities db = new T_DB_PARAMETERSEntities();
				string sn = DataKonstInPC.VyrobniCisloPristroje.ToString();
				var sql = from item in db.STATIONS_PARAMETERS
				          where item.SerialNumber == sn
				          	&& item.DeviceType == DataKonstInPC.Typ
				          	&& item.CRC == DataKonstInPC.CRCPARAMETRU
				          select item;
				// A stored block shorter than 200 bytes is ignored, and the parameters are
				// downloaded from the device instead.
				if (sql.Count() > 0 && sql.First().Parameters != null && sql.First().Parameters.Length >= 200)
				{
					byte[] arr = PARAM.CreateArrayParametersFromStreamDT(new MemoryStream(sql.First().Parameters, 0, sql.First().Parameters.Length));
					// The first two bytes of the parameter block hold its length, and exactly that
					// many bytes are copied, so deviceParameterImage must be at least that long.
					Buffer.BlockCopy(arr, 0, deviceParameterImage, 0, BitConverter.ToUInt16(arr, 0));

					// bParameUpdateOrCompare set to true skips the download loop entirely and
					// later skips storing the block back to the database.
					if (PARAM.IsOkParametersCRCFromArray(deviceParameterImage))
					{
						bParameUpdateOrCompare = true;
					}
				}
			}
			// Each reply starts with a UInt32 offset and a UInt16 length, followed by that many
			// parameter bytes from offset 6.
			while (bRet && bParameUpdateOrCompare == false)
			{
				replyLength = 0;
				bRet = SendCommand(33888, requestBuffer, 6, TreeStructure);

				if (bRet)
				{
					// A reply with offset 0 and length 0 means the device has nothing more to
					// send, so the loop ends.
					if (BitConverter.ToUInt32(replyBuffer, 0) == 0 && BitConverter.ToUInt16(replyBuffer, 4) == 0)
						break;
					else
					{
						// Only the reply at offset 0 carries the block's total length, in the
						// block's first two bytes (replyBuffer bytes 6–7).
						if (BitConverter.ToUInt32(replyBuffer, 0) == 0)
							intRecLength = BitConverter.ToUInt16(replyBuffer, 6);

						UInt32 offsetRx = BitConverter.ToUInt32(replyBuffer, 0);
						UInt16 lengthRx = BitConverter.ToUInt16(replyBuffer, 4);
						// This is checked before copying. A reply whose offset or length would run
						// past replyBuffer or deviceParameterImage ends the download with ERROR_SHORT_BUFFER_FOR_PACKET
						// instead of an exception from BlockCopy.
						if (6 + lengthRx > replyBuffer.Length || offsetRx > deviceParameterImage.Length || lengthRx > deviceParameterImage.Length - offsetRx)
						{
							TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_SHORT_BUFFER_FOR_PACKET;
							bRet = false;
							break;
						}

						Buffer.BlockCopy(replyBuffer, 6, deviceParameterImage,
						                 (int)(BitConverter.ToUInt32(replyBuffer, 0)),
						                 BitConverter.ToUInt16(replyBuffer, 4));
						// The next request starts where this reply ended and asks for the smaller
						// of the remaining bytes and MaxPaket - 32. Example: MaxPaket 512 and a
						// 1000-byte block are fetched as 480, 480 and 40.
						if (BitConverter.ToUInt32(replyBuffer, 0) + BitConverter.ToUInt16(replyBuffer, 4) < intRecLength)
						{
							Array.Clear(requestBuffer, 0, requestBuffer.Length);
							Buffer.BlockCopy(BitConverter.GetBytes(BitConverter.ToUInt32(replyBuffer, 0) + BitConverter.ToUInt16(replyBuffer, 4)), 0, requestBuffer, 0, 4);
							if (intRecLength - (BitConverter.ToUInt32(replyBuffer, 0) + BitConverter.ToUInt16(replyBuffer, 4)) < Parameters.MaxPaket - 32)
								Buffer.BlockCopy(BitConverter.GetBytes((UInt16)(intRecLength - (BitConverter.ToUInt32(replyBuffer, 0) + BitConverter.ToUInt16(replyBuffer, 4)))), 0, requestBuffer, 4, 2);
							else
								Buffer.BlockCopy(BitConverter.GetBytes((UInt16)(Parameters.MaxPaket - 32)), 0, requestBuffer, 4, 2);
						}
						else
							break;
						// Progress runs from 5 to 100 in proportion to the bytes received so far.
						// It is not updated on the final reply, because that path breaks out of
						// the loop first.
						progressPercent = (int)(5.0 + (double)(BitConverter.ToUInt32(replyBuffer, 0) + BitConverter.ToUInt16(replyBuffer, 4)) * 95.0 / (double)intRecLength);
					}
				}
				else
					break;

			}
			if (bRet)
			{
				// The length stored in the first two bytes of the parameter block sets the record
				// size. The header, with type 96, goes to StreamDat, while the block itself goes
				// to streamDataSWSCADA.
				streamRecordLength = BitConverter.ToUInt16(deviceParameterImage, 0);
				Buffer.BlockCopy(BitConverter.GetBytes(streamRecordLength + 5), 0, recordHeaderBuffer, 0, 4);
				StreamDat.Write(recordHeaderBuffer, 0, 4);

				recordHeaderBuffer[0] = 96;
				StreamDat.Write(recordHeaderBuffer, 0, 1);

				if (streamDataSWSCADA != null)
					streamDataSWSCADA.Write(deviceParameterImage, 0, (int)streamRecordLength);

				// A CRC failure sets ERROR_CRC_PARAMETERS and skips decoding the block.
				if ((bRet = PARAM.IsOkParametersCRCFromArray(deviceParameterImage)) == false)
					TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_CRC_PARAMETERS;

				if (bRet)
				{
					int intPos2 = 0;
					PARAM.STRKTPARAMETRU STRKTPARAMETRU = new PARAM.STRKTPARAMETRU(deviceParameterImage, ref intPos2, false);
					PARAM.SYSTEMDATAKONST DataKonstParam = new PARAM.SYSTEMDATAKONST(StreamDat);
					PARAM.SYSTEMDATA SystemData = new PARAM.SYSTEMDATA(deviceParameterImage, DataKonstParam, STRKTPARAMETRU);
					NameStation = BuffToString(SystemData.NazevStanice, 0, SystemData.NazevStanice.Length);
					int i = 0;
					// The table holds the record length of each archive kind. Most entries add 10
					// to the length taken from SystemData. Entries 2, 11 and 13 grow by 2 when the
					// device has property 42. Entry 12 is not set here.
					archiveRecordLengths[i++] = SystemData.DelkaZaznamuArchivuExtrem;
					archiveRecordLengths[i++] = (UInt16)(SystemData.DelkaZaznamuArchivuDat + 10);
					archiveRecordLengths[i++] = (UInt16)(STRKTPARAMETRU.OperaceSBinarnimArchivem.DelkaByteBinaruSetpointuVBin + STRKTPARAMETRU.OperaceSBinarnimArchivem.DelkaByteChybVBin + STRKTPARAMETRU.OperaceSBinarnimArchivem.DelkaByteKoduVstupu + 10 + (PARAM.Umi_Vlastnost(DataKonstParam, 42) ? 2 : 0));
					archiveRecordLengths[i++] = (UInt16)(SystemData.DelkaZaznamuArchivuDen + 10);
					archiveRecordLengths[i++] = (UInt16)(SystemData.DelkaZaznamuArchivuMesic + 10);
					archiveRecordLengths[i++] = 1;
					archiveRecordLengths[i++] = 650;
					archiveRecordLengths[i++] = 650;
					archiveRecordLengths[i++] = (UInt16)(SystemData.DelkaZaznamuArchivuStatusu + 10);
					archiveRecordLengths[i++] = (UInt16)(SystemData.DelkaZaznamuArchivuFakturacni + 10);
					archiveRecordLengths[i++] = (UInt16)(SystemData.DelkaZaznamuArchivuStatusu + 88 + 10);
					archiveRecordLengths[i++] = (UInt16)(100 + (PARAM.Umi_Vlastnost(DataKonstParam, 42) ? 2 : 0));
					archiveRecordLengths[13] = (UInt16)(18 + (PARAM.Umi_Vlastnost(DataKonstParam, 42) ? 2 : 0));
					// The firmware version comes from DataKonst, which CmdStationInfo must have
					// filled beforehand.
					firmwareVersion = PARAM.GetVersionFW(DataKonst);
					BackgroundUserRequest(backgroundWorker1, 10, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.SAVE_INFO_TO_DATABASE,
						TYPEERRORCOMMUNICATION.PARAMETERS_INFO_STATION, StreamDat, NameStation));
				}

			}
			// Only a block freshly downloaded from the device is stored back to the parameters
			// database.
			if (bRet && Parameters.UseParametersDatabase && !bParameUpdateOrCompare)
			{
				Functions.CreatSDFDatabasePARAMETERS();
				ConfigurationStore();
			}
			// Moves the position to the end so that the next record written to StreamDat is
			// appended there.
			StreamDat.Position = StreamDat.Length;

			return bRet;
		}
		/// <summary>
		/// Funkce pro update parametrů
		/// </summary>
		/// <param name="Data"></param>
		/// <param name="intLength"></param>
		/// <param name="TreeStructure"></param>
		/// <param name="_featureOfData"></param>
		/// <returns></returns>
		private bool CmdParamUpdate(byte[] Data, uint intLength, PARAM.TreeStructure TreeStructure, uint _featureOfData)
		{
			progressText = PARAM.resourceManager.GetString("mi_113");
			progressPercent = 0;
			bool bRet = true;

			uint intPositionSend = 0;
			uint intDataLength = 0;
			bool bGo;

			//test na konci parametru nebo celého zápisu
			bGo = PARAM.Umi_ELCOR3(TreeStructure.KonstParametry.Typ) || (PARAM.GetVersionFW(TreeStructure.KonstParametry) < 2 && !PARAM.Umi_Vlastnost(TreeStructure.KonstParametry, 25)) || (_featureOfData & 131074u) == 0 ||
			      (DataKonst.Typ != 21 && DataKonst.Typ != 106 && DataKonst.Typ != 115 && DataKonst.Typ != 119 && DataKonst.Typ != 122 && DataKonst.Typ != 144);
			// The masked feature bits are sent as a separate cell command before the data, but
			// only for device types 21, 106, 115, 119, 122 and 144 that are not ELCOR3, have
			// firmware 2 or newer or property 25, and have a feature bit left after the mask.
			if (!bGo)
			{
				Buffer.BlockCopy(BitConverter.GetBytes(_featureOfData & 131074u), 0,
				    requestBuffer, 0, 4);
				bRet = SendCellCommand();
			}

			// Each packet carries a UInt32 offset, a UInt16 length, then up to MaxPaket - 32 data
			// bytes taken from Data at that offset.
			while (bRet && intPositionSend < intLength)
			{
				Array.Clear(requestBuffer, 0, requestBuffer.Length);
				Buffer.BlockCopy(BitConverter.GetBytes(intPositionSend), 0, requestBuffer, 0, 4);
				// Example: intLength 1000 with MaxPaket 512 sends 480, 480 and 40 bytes at offsets
				// 0, 480 and 960.
				if (((intLength - intPositionSend) < Parameters.MaxPaket - 32))
				    intDataLength = intLength - intPositionSend;
				else
				    intDataLength = (uint)(Parameters.MaxPaket - 32);
				Buffer.BlockCopy(BitConverter.GetBytes((UInt16)intDataLength), 0, requestBuffer, 4, 2);
				Buffer.BlockCopy(Data, (int)intPositionSend, requestBuffer, 6, (int)intDataLength);

				bRet = SendCommand(33889, requestBuffer, (UInt16)(intDataLength + 6), null); 

				if (!bRet)
					break;
				else
					intPositionSend += intDataLength;
				// The data phase moves progress from 5 up to 85.
				progressPercent = (int)(5.0 + intPositionSend * 80.0 / intLength);

			}
            if (bRet)
            {
                // The closing command word depends on the device. Firmware below 2 without
                // property 25, on a device that is not ELCOR3, gets 74 combined with the feature
                // bits.
                bGo = !(PARAM.GetVersionFW(TreeStructure.KonstParametry) < 2) || PARAM.Umi_Vlastnost(TreeStructure.KonstParametry, 25) ||
                        PARAM.Umi_ELCOR3(TreeStructure.KonstParametry.Typ);
                if (!bGo)
                {
                    Buffer.BlockCopy(BitConverter.GetBytes(74u | _featureOfData), 0, requestBuffer, 0, 4);
                }
                else
                {
                    bGo = PARAM.Umi_ELCOR3(TreeStructure.KonstParametry.Typ);
                    if (bGo)
                    {
                        // An ELCOR3 device gets 72 combined with the feature bits unchanged.
                        Buffer.BlockCopy(BitConverter.GetBytes(72u | _featureOfData), 0, requestBuffer, 0, 4);
                    }
                    else
                    {
                        // Because & binds tighter than |, the mask is applied to _featureOfData
                        // first, which clears the bits used by the pre-command before 72 is added.
                        Buffer.BlockCopy(BitConverter.GetBytes(72u | _featureOfData & 4294836221), 0, requestBuffer, 0, 4);
                    }
                }
                bRet = SendCellCommand();
                progressPercent = (int)(5.0 + intPositionSend * 85.0 / intLength);

                // The post-command is sent only if the closing command succeeded and the same
                // conditions as for the pre-command hold.
                bGo = !bRet || PARAM.Umi_ELCOR3(TreeStructure.KonstParametry.Typ) ||
                        (PARAM.GetVersionFW(TreeStructure.KonstParametry) < 2 && !PARAM.Umi_Vlastnost(TreeStructure.KonstParametry, 25)) ||
                        (_featureOfData & 131074u) == 0 ||
                        (DataKonst.Typ != 21 && DataKonst.Typ != 106 && DataKonst.Typ != 115 && DataKonst.Typ != 119 && DataKonst.Typ != 122 && DataKonst.Typ != 144);
                if (!bGo)
                {
                    Buffer.BlockCopy(BitConverter.GetBytes(_featureOfData & 131074u), 0, requestBuffer, 0, 4);
                    // When the protocol in Parameters.DataObject differs from the one in this
                    // tree, the connection settings take the new protocol. A default address is
                    // first replaced by the default address for that protocol.
                    if (((PARAM.SYSTEMDATA)((PARAM.TreeStructure)Parameters.DataObject).Nodes[0].Tag).Protokol != ((PARAM.SYSTEMDATA)TreeStructure.Nodes[0].Tag).Protokol)
                    {
                        if (PARAM.JeDefaultAdresa(Parameters.Protokol, Parameters.AdresaCile, Parameters.PortCile))
                        {
                            PARAM.NastavDefaultAdresu(((PARAM.SYSTEMDATA)((PARAM.TreeStructure)Parameters.DataObject).Nodes[0].Tag).Protokol, ref Parameters.AdresaCile, ref Parameters.PortCile);
                        }
                        Parameters.Protokol = ((PARAM.SYSTEMDATA)((PARAM.TreeStructure)Parameters.DataObject).Nodes[0].Tag).Protokol;
                    }
                    bRet = SendCellCommand();
                    // A successful post-command that still left an error type set is reported to
                    // the user as information, and it does not make the method fail.
                    if (bRet && TypChybyKomunikace != TYPEERRORCOMMUNICATION.NONE)
                    {
                        BackgroundUserRequest(backgroundWorker1, -1, new PARAM.MyProgressChangedEventArgs(TYPEMESSAGE.INFORMATION_YES_NO,
                            TypChybyKomunikace, null, PARAM.GetStringCommError(TypChybyKomunikace), false));
                    }
                }

                progressPercent = (int)(5.0 + intPositionSend * 95.0 / intLength);
            }
			return bRet;
		}
		/// <summary>
		/// Funkce pro download textové informace
		/// </summary>
		/// <param name="position"></param>
		/// <param name="lengthRecord"></param>
		/// <returns></returns>
		private bool CmdBufferDownload(UInt32 position, UInt16 lengthRecord)
		{
			progressText = "";
			progressPercent = 0;

			bool bRet = true;
			List<byte> lstBuffView = new List<byte>();

			int pos = 0;
			UInt16 aa;
			// Reads lengthRecord bytes starting at the device address position, in chunks of at
			// most MaxPaket - 32. pos advances by the bytes actually returned.
			while (bRet && pos < lengthRecord)
			{
				Array.Clear(requestBuffer, 0, requestBuffer.Length);
				Buffer.BlockCopy(BitConverter.GetBytes((UInt32)(position + pos)), 0, requestBuffer, 0, 4);
				if (lengthRecord - pos < Parameters.MaxPaket - 32)
					Buffer.BlockCopy(BitConverter.GetBytes((UInt16)(lengthRecord - pos)), 0, requestBuffer, 4, 2);
				else
					Buffer.BlockCopy(BitConverter.GetBytes((UInt16)(Parameters.MaxPaket - 32)), 0, requestBuffer, 4, 2);

				// SendCommand is called here without a tree structure argument.
				if (bRet = SendCommand(33795, requestBuffer, 6))
				{
					for (aa = 0; aa < replyLength; aa++)
						lstBuffView.Add(replyBuffer[aa]);
					pos += replyLength;
				}
			}
			// The record is written even after a failed read, and it then holds only the bytes
			// received so far.
			if (StreamDat != null)
			{
				streamRecordLength = (UInt32)lstBuffView.Count();
				// The length counts the data plus 5 bytes for the length and type fields and 4
				// bytes for the start address. The address follows record type 254.
				Buffer.BlockCopy(BitConverter.GetBytes(streamRecordLength + 5 + 4), 0, recordHeaderBuffer, 0, 4);
				StreamDat.Write(recordHeaderBuffer, 0, 4);
                recordHeaderBuffer[0] = 254;
				StreamDat.Write(recordHeaderBuffer, 0, 1);
				StreamDat.Write(BitConverter.GetBytes(position), 0, 4);
				StreamDat.Write(lstBuffView.ToArray(), 0, (int)streamRecordLength);
			}

			return bRet;
		}
		/// <summary>
		/// Funkce pro download nemaskovaného jména
		/// </summary>
		/// <param name="streamDataSWSCADA"></param>
		/// <returns></returns>
		private bool CmdNameDownload(MemoryStream streamDataSWSCADA)
		{
            progressText = PARAM.resourceManager.GetString("mi_120");
			progressPercent = 0;
            byte[] buferData = new byte[16384];
			bool bRet = true;
			  
            Int32 position = 0;
            int intLengthBufer=0;
			// Each reply holds the echoed UInt16 position, the UInt16 length of its data, an end
			// flag in byte 4, and the data from byte 5.
			do
			{
				Array.Clear(requestBuffer, 0, requestBuffer.Length);

				// Only the low 16 bits of position are sent.
				Buffer.BlockCopy(BitConverter.GetBytes((UInt16)position), 0, requestBuffer, 0, 2);
				Buffer.BlockCopy(BitConverter.GetBytes((UInt16)(Parameters.MaxPaket - 32)), 0, requestBuffer, 2, 2);

				replyLength = 0;
				if (bRet = SendCommand(33904, requestBuffer, 4, null))
				{
				    // A reply echoing another position is dropped. Because bRet is still true, the
				    // do-while sends the same request again.
				    if (BitConverter.ToUInt16(replyBuffer, 0) != position)
				        continue;
				    else if (BitConverter.ToUInt16(replyBuffer, 2) == 0 && replyBuffer[4] == 0)    //chyba CRC/komunikace
				    {
				        TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_SHORT_BUFFER_FOR_PACKET;
				        bRet = false;
				    }
				    else if (replyLength < 5 || intLengthBufer + (replyLength - 5) + 7 > buferData.Length)
				    {
				        TypChybyKomunikace = TYPEERRORCOMMUNICATION.ERROR_SHORT_BUFFER_FOR_PACKET;
				        bRet = false;
				    }
				    else
				    {
				        Buffer.BlockCopy(replyBuffer, 5, buferData, intLengthBufer, replyLength - 5);
				        intLengthBufer += replyLength - 5;
				        position += BitConverter.ToUInt16(replyBuffer, 2);

				        progressPercent = (5 + position) % 101;
				        // End flag 1 marks the last packet. The whole name block is then complete
				        // in buferData.
				        if (replyBuffer[4] == 1)
				        {
				            // When byte 2 of the block is zero, archive record lengths are read
				            // from fixed offsets in the block, and fixed values fill entries 0, 5,
				            // 6, 7, 11 and 13.
				            if (buferData[2] == 0x00)
				            {
				                archiveRecordLengths[0] = 1;
				                archiveRecordLengths[1] = BitConverter.ToUInt16(buferData, 139);
				                archiveRecordLengths[2] = BitConverter.ToUInt16(buferData, 141);
				                archiveRecordLengths[3] = BitConverter.ToUInt16(buferData, 143);
				                archiveRecordLengths[4] = BitConverter.ToUInt16(buferData, 145);
				                archiveRecordLengths[5] = 1;
				                archiveRecordLengths[6] = 640;
				                archiveRecordLengths[7] = 640;
				                archiveRecordLengths[8] = BitConverter.ToUInt16(buferData, 191);
				                archiveRecordLengths[9] = BitConverter.ToUInt16(buferData, 231);
				                archiveRecordLengths[10] = (UInt16)(BitConverter.ToUInt16(buferData, 191) + 88);
				                archiveRecordLengths[11] = 100;
				                archiveRecordLengths[13] = 18;
				                NameStation = BuffToString(buferData, 15, 17);
				                // The firmware version is five characters at offset 8, parsed with
				                // the invariant culture so that the decimal point does not depend
				                // on the PC's locale.
				                firmwareVersion = Convert.ToDouble(System.Text.Encoding.Default.GetString(buferData, 8, 5), new CultureInfo(string.Empty));
				            }
				            // The data is shifted 7 bytes to the right, and the header is written
				            // into the freed space. Buffer.BlockCopy copies overlapping ranges
				            // within one array correctly.
				            Buffer.BlockCopy(buferData, 0, buferData, 7, intLengthBufer);
				            Buffer.BlockCopy(BitConverter.GetBytes(intLengthBufer + 7), 0, buferData, 0, 4);
				            buferData[4] = 112;
				            // The header is a 4-byte record length (data plus 7), record type 112,
				            // then the low two bytes of the final position.
				            Buffer.BlockCopy(BitConverter.GetBytes(position), 0, buferData, 5, 2);
				            streamDataSWSCADA.Write(buferData, 0, intLengthBufer + 7);
				            return bRet;
				        }
				    }
				}
			} while (bRet);

		// Reached only when a reply failed or was rejected, because the successful path returns
		// from inside the loop.
		return false;

		}
	/// <summary>
	/// Funkce pro download alarmů
	/// </summary>
	/// <param name="streamDataSWSCADA"></param>
	/// <returns></returns>
	private bool CmdAlarmInfoDownload(MemoryStream streamDataSWSCADA)
	{
		// Alarm info is read through ReadTime, writing into the same stream, with no tree
		// structure, and its result is returned unchanged.
		bool bRet = ReadTime(streamDataSWSCADA, null);
		return bRet;
	}
	}
}
