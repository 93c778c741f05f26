/*
 * Thread worker that loads one BSON file into Data on a pool thread and reports success through
 * Handled. ExecuteThreadedWork resets Handled, reads the file only if it exists, and sets Handled
 * only when deserialization returns an object.
 */
using System;
using System.IO;

using Frankfort.Threading;

namespace NordeLin.Common
{
    internal class LoadFileWorkerObject<T> : IThreadWorkerObject, IHandleFile<T>
        where T : class, new()
    {
        internal LoadFileWorkerObject(String pathFileName)
        {
            PathFileName = pathFileName;
        }

        public String PathFileName
        {
            get;
            set;
        }

        public Boolean Handled
        {
            get;
            set;
        }

        public T Data
        {
            get;
            set;
        }

        public void ExecuteThreadedWork()
        {
            // Handled is reset first so a reused worker does not report an earlier success; a
            // missing file leaves Handled false and Data unchanged.
            Handled = false;
            Boolean doesFileExist = File.Exists(PathFileName);
            if (doesFileExist)
            {
                this.Data = JsonFileUtility.LoadFromFile<T>(PathFileName);
                if (this.Data != null)
                {
                    Handled = true;
                }
            }
        }

        public void AbortThreadedWork()
        {
        }
    }
}
