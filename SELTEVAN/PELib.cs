using System;
using System.IO;

namespace SELTEVAN
{
    // File header structure. Contains file PE identifier, time stamp etc
    // Will be parsed from the PE file
    internal struct fheader
    {
        public UInt16 version;
        public UInt16 sections;
        public Int64 stamp;
        public Int64 symptr;
        public Int64 symbols;
        public UInt16 optbytes;
        public UInt16 flags;
        public UInt16 magic;

        /// <summary>
        /// The parameter is never read; it only gives the struct an explicit constructor. Callers
        /// pass null. Every field ends up zero, the same as default(fheader).
        /// </summary>
        public fheader(object NULL)
        {
            version = 0;
            sections = 0;
            stamp = 0;
            symptr = 0;
            symbols = 0;
            optbytes = 0;
            flags = 0;
            magic = 0;
        }
    }

    // Section header structure for the data/code sections in the PE file
    // Parsed from the PE file
    internal struct sheader2
    {
        public char[] name;
        public Int64 phyaddr;
        public Int64 virtaddr;
        public Int64 sectsize;
        public Int64 rawdataptr;
        public Int64 relocationptr;
        public Int64 linnumptr;
        public UInt64 relocationents;
        public UInt64 linnums;
        public UInt64 flags;
        public Int16 resv;
        public char page;

        /// <summary>
        /// Only this constructor allocates the 8-element name buffer and sets page to a space. new
        /// sheader2() or default leaves name null and page as '\0'. Copying the struct copies the
        /// array reference, so copies share one name buffer.
        /// </summary>
        public sheader2(object NULL)
        {
            name = new char[8];
            phyaddr = 0;
            virtaddr = 0;
            sectsize = 0;
            rawdataptr = 0;
            relocationptr = 0;
            linnumptr = 0;
            relocationents = 0;
            linnums = 0;
            flags = 0;
            resv = 0;
            page = ' ';
        }
    }

    // The optional header of the PE file containing entry point etc
    // Parsed from the PE file
    internal struct ohdr
    {
        public UInt16 magic;
        public UInt16 vstamp;
        public Int64 tsize;
        public Int64 dsize;
        public Int64 bsize;
        public Int64 entry;
        public Int64 text_start;
        public Int64 data_start;

        /// <summary>
        /// The parameter is never read. Every field is set to zero, the same as default(ohdr).
        /// </summary>
        public ohdr(object NULL)
        {
            magic = 0;
            vstamp = 0;
            tsize = 0;
            dsize = 0;
            bsize = 0;
            entry = 0;
            text_start = 0;
            data_start = 0;
        }
    }
}
