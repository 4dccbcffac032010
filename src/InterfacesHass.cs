/*
 * Declares two serialization contracts. One reads and writes a byte array at an offset passed by
 * reference, so the callee can move it. The other saves to and loads from an XmlNode.
 */
using System.Xml;

namespace Common
{
    /// <summary>
    /// Interface IBinarylSerializer.
    /// </summary>
    public interface IBinarylSerializer
    {
        void Export2DSPFormat(ref int offset, byte[] dspModule);

        void UpdateDSPFormat(ref int offset, byte[] dspModule);

        void ImportFormDSPFormat(ref int offset, byte[] dspModule);

        int Size { get; }
    }

    /// <summary>
    /// Interface IXmlSerializer.
    /// </summary>
    public interface IXmlSerializer
    {
        void SaveToXML(XmlNode node);

        void LoadFromXML(XmlNode node);
    }
}
