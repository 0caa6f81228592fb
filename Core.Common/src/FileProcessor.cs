/*
 * Static helpers load files or streams into MemoryStreams, write byte arrays and streams to files
 * or streams, create folders under the application base directory and test whether a file can be
 * opened exclusively. Writers that take several byte arrays join them with
 * BytesManipulator.CombineByteArrays and write the result in one call. Methods that take a Stream
 * dispose of it before returning, so the caller must not use it afterwards. MemoryStreams returned
 * by LoadFile and Strategy3 are positioned at the end, and SaveFile(string, MemoryStream) reads
 * from the current position, so a loaded stream must be rewound before it is saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Core.Common
{
    /// <summary>
    /// Trieda, ktorá spracuje súbor podľa toho, ako sa chce ukladať v parametroch
    /// </summary>
    public class FileProcessor
    {
        #region PROPERTIES

        /// <summary>
        /// Only Strategy3 reads this, so it must be set before that call.
        /// </summary>
        public string FileName { get; set; }

        #endregion PROPERTIES

        #region CONSTRUCTOR

        public FileProcessor()
        {
        }

        #endregion CONSTRUCTOR

        #region METHODS

        #region PUBLIC METHODS

        public static string GetApplicationPath(string folderName)
        {
            // An empty folder name returns the base directory itself and creates nothing.
            if (string.Equals(folderName, ""))
            {
                return AppDomain.CurrentDomain.BaseDirectory;
            }

            // CreateDirectory does nothing when the folder already exists; a folder name "Export"
            // yields the base directory followed by Export\.
            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "\\" + folderName);
            return AppDomain.CurrentDomain.BaseDirectory + folderName + "\\";
        }

        public static bool IsFileLocked(string file)
        {
            FileStream stream = null;

            try
            {
                stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (FileNotFoundException)
            {
                // FileNotFoundException derives from IOException, so this catch must stay first to
                // report a missing file as not locked.
                return false;
            }
            catch (IOException)
            {
                // Any other IO error counts as locked: a sharing violation, and also a missing
                // folder, since DirectoryNotFoundException is an IOException;
                // UnauthorizedAccessException is not caught and propagates.
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            // The file opened with no sharing, so no other handle held it at that moment; the
            // answer can change right afterwards.
            return false;
        }

        public static MemoryStream LoadFile(string fileName)
        {
            // This FileStream constructor opens with read and write access, so the file must be
            // writable as well as readable.
            using (FileStream myFile = new FileStream(fileName, FileMode.Open))
            {
                myFile.Position = 0;
                MemoryStream myStream = new MemoryStream();
                myStream.SetLength(0);
                // CopyTo leaves the MemoryStream's Position at its end, so readers must rewind it.
                myFile.CopyTo(myStream);
                myFile.Close();

                return myStream;
            }
        }

        public static MemoryStream LoadFile(Stream myStream)
        {
            // The using disposes of the caller's stream once the copy is done.
            using (Stream myStreaming = myStream)
            {
                MemoryStream myStreamServer = new MemoryStream();
                // Rewinding copies the whole source whatever its position, and needs a seekable
                // stream.
                myStream.Position = 0;
                myStreamServer.SetLength(0);
                myStream.CopyTo(myStreamServer);

                return myStreamServer;
            }
        }

        /// <summary>
        /// Loads the file named by FileName into a MemoryStream.
        /// </summary>
        MemoryStream Strategy3()
        {
            using (FileStream myFile = new FileStream(FileName, FileMode.Open))
            {
                //The sequence makes the MemoryStream start at an empty stream and build up from there.
                MemoryStream myStream = new MemoryStream();
                myFile.CopyTo(myStream); // Yes, .NET framework 4 adds a method to copy a stream to another stream.
                myFile.Close();

                return myStream;
            }
        }



        private byte[] LoadFileToArray(string fileName)
        {
            // The buffer is fixed at 2048 bytes: a shorter file leaves zeros after its content,
            // and a longer one is cut to its first 2048 bytes.
            var loadedDocument = new byte[2048];

            Stream mySteam = null;

            try
            {
                mySteam = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                mySteam.Read(loadedDocument, 0, 2048);
            }
            finally
            {
                if (mySteam != null)
                {
                    mySteam.Close();
                }
            }
            return loadedDocument;

        }

        public static void SaveFile(string fileName, byte[] bytesToSave)
        {
            // FileMode.Create replaces any existing file, so its old content is lost.
            using (FileStream saveSteam = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                saveSteam.Write(bytesToSave, 0, bytesToSave.Length);
                saveSteam.Close();
            }
        }


        public static void SaveFile(string fileName, MemoryStream streamToSave)
        {
            using (FileStream myFile = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                Byte[] bytes = new Byte[streamToSave.Length];
                // Reading starts at the stream's current Position, so the caller has to set
                // Position to 0 first.
                streamToSave.Read(bytes, 0, (int)streamToSave.Length);
                myFile.Write(bytes, 0, bytes.Length);
                myFile.Close();
                // The caller's MemoryStream is closed here, so it cannot be used after saving.
                streamToSave.Close();
            }
        }

        /// <summary>
        /// ukladanie zoznamu parametrov
        /// </summary>
        public static void SaveJaggedArrayToStream(Stream streamToInsertData, 
                                                                params byte[][] bytesJaggedArrayToSave)
        {
            using (Stream streamToInsertData2 = streamToInsertData)
            {
                // The arrays are written back to back with nothing between them, so a reader must
                // know each block's length to split them again.
                var combinedJaggedArray = BytesManipulator.CombineByteArrays(bytesJaggedArrayToSave);
                streamToInsertData.Write(combinedJaggedArray, 0, combinedJaggedArray.Length);
                streamToInsertData.Close();
            }
        }

        public static void SaveFile(Stream streamToInsertData, byte[] arraysToSave1, byte[] arraysToSave2)
        {
            using (Stream streamToInsertData2 = streamToInsertData)
            {
                // arraysToSave1 is written first, then arraysToSave2, with no separator.
                streamToInsertData.Write(arraysToSave1, 0, arraysToSave1.Length);
                streamToInsertData.Write(arraysToSave2, 0, arraysToSave2.Length);
                streamToInsertData.Close();
            }
        }

        public static void SaveFile(string fileName, byte[][] allParameters)
        {
            // Create overwrites an existing file, which then holds only the joined arrays.
            using (var saveSteam = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                var combinedJaggedArray = BytesManipulator.CombineByteArrays(allParameters);
                saveSteam.Write(combinedJaggedArray, 0, combinedJaggedArray.Length);
                saveSteam.Close();
            }
        }
        #endregion PUBLIC METHODS

        #endregion METHODS
    }
}
