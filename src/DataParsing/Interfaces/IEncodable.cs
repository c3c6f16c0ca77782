/*
 * Declares the single contract of turning an object into its bytes.
 */
using System.Collections.Generic;

namespace Zentevik.Obtedex.TherapyDataContainers.DataParsing.Interfaces
{
    public interface IEncodable
    {
        IList<byte> Encode();
    }
}
