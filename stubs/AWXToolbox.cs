// Stand-in for the AWXToolbox library, reading the AWX header
using System;
using System.IO;

namespace AWXToolbox
{
    public struct AWXHead2
    {
        public short elementID;
    }

    public class AWXProduct3
    {
        public AWXHead2 m_head2;

        public bool ReadHead(string filename)
        {
            using BinaryReader reader = new BinaryReader(File.OpenRead(filename));
            byte[] head = reader.ReadBytes(50);
            m_head2.elementID = BitConverter.ToInt16(head, 48);
            return BitConverter.ToInt16(head, 26) == 3;
        }
    }
}
