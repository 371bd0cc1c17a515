/*
 * Plain record pairing a call with the description read for it.
 */
namespace ZalleDor
{
    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }
}
