using bn.srv;

namespace ixviro
{
    /// <summary>
    /// The office's stores. BrMain hands it every packet, as it does OrdData; no window reads stores from here
    /// (each list asks the server), so it keeps nothing.
    /// </summary>
    public class StoreData
    {
        public void recv(brData data)
        {
        }
    }
}
