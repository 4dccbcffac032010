/*
 * Wraps a named memory-mapped region shared between processes and appends byte blocks into it at a
 * moving Offset, wrapping to the start when a block would not fit. Start creates or opens the
 * mapping and a view over it, and Write returns where each block landed so it can be fetched with
 * Read. Stop or Dispose releases the view and the mapping, after which Start can run again.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Common
{
    public partial class SharedMMF : IDisposable
    {
        /// <summary>
        /// The default capacity is 256 MB in a 64-bit process and 128 MB otherwise. Start uses this
        /// value to size the mapping, and EnsureWriteSize uses it to bound writes.
        /// </summary>
        public int Size { get; set; } = System.Environment.Is64BitProcess ? 1024 * 1024 * 256 : 1024 * 1024 * 128;
        MemoryMappedFile _mappedFile;
        MemoryMappedViewAccessor _viewAccessor;
        private unsafe byte* _mmfPointer;
        public SharedMMF(string name)
        {
            Name = name;
        }

        public SharedMMF(string name, int size) : this(name)
        {
            Size = size;
        }

        public bool IsReady => _viewAccessor?.CanWrite ?? false;
        public string Name { get; }
        public int Offset { get; set; }
        public MemoryMappedFile MemoryMappedFile => _mappedFile;
        public MemoryMappedViewAccessor ViewAccessor => _viewAccessor;

        public void Start()
        {
            if (string.IsNullOrEmpty(Name))
                throw new InvalidDataException("MMF name id required.");

            if (IsReady)
                throw new InvalidOperationException("MMF already started.");

            try
            {
                var security = new MemoryMappedFileSecurity();
                // Grants full control to the Everyone group, found by translating the world SID to
                // an account name, so other user accounts can open the same named mapping.
                var sid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                var securityName = sid.Translate(typeof(NTAccount)) as NTAccount;
                if (securityName != null)
                    security.AddAccessRule(new AccessRule<MemoryMappedFileRights>(securityName, MemoryMappedFileRights.FullControl, AccessControlType.Allow));

                _mappedFile = MemoryMappedFile.CreateOrOpen(Name, Size, MemoryMappedFileAccess.ReadWrite, MemoryMappedFileOptions.DelayAllocatePages, security, HandleInheritability.None);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
                Trace.WriteLine("try to create default MMF");
                // Falls back to default security if building the access rule or creating the
                // mapping with it throws.
                _mappedFile = MemoryMappedFile.CreateOrOpen(Name, Size, MemoryMappedFileAccess.ReadWrite);
            }

            _viewAccessor = _mappedFile.CreateViewAccessor();
            // Clears the disposed flag so that, after a Stop and a new Start, a later Dispose
            // releases the new view and mapping.
            disposedValue = false;

            Debug.WriteLine("====== Start " + ToString());
        }

        public void Stop()
        {
            Dispose();
        }

        public int EnsureWriteSize(int size)
        {
            // Blocks are never split across the end. For example, with Size 100 and Offset 90, a
            // 20-byte block starts at 0 and overwrites older data.
            if ((Offset + size) > Size) //不預算連續位址，則直接reset write pointer
            {
                Offset = 0;
                Trace.WriteLine(Name + " reset!");
            }

            return Offset;
        }

        public (int start, int write, int next) Write(byte[] data, int offset, int size)
        {
            if (!IsReady)
                throw new InvalidOperationException("MMF is not ready!!!");

            int start = EnsureWriteSize(size);
            _viewAccessor.WriteArray(start, data, offset, size);
            Offset += size;

            // Returns the block's start position, its length and the next Offset, which is (0, 20,
            // 20) in the case above.
            return (start, size, Offset);
        }

        public int Read(long position, byte[] array, int offset, int count)
        {
            // The position is absolute within the view and is independent of Offset.
            return _viewAccessor.ReadArray(position, array, offset, count);
        }

        public byte[] Read(long position, int count)
        {
            byte[] array = new byte[count];
            int readCount = Read(position, array, 0, count);
            Debug.Assert(readCount == count);
            return array;
        }

        #region IDisposable Support

        bool disposedValue;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    _viewAccessor?.Dispose();
                    _mappedFile?.Dispose();
                }
                _viewAccessor = null;
                _mappedFile = null;
                disposedValue = true;
            }
        }

        #endregion

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public override string ToString()
        {
            return $"SharedMMF:{Name}, Size:{Size / 1024 / 1024}MB";
        }
    }
}
