/*
 * Mutable pair of host name and MAC address that HostStore saves and loads.
 */
namespace WOLit
{
    public class HostEntry
    {
        public string Name { get; set; }
        public string MacAddress { get; set; }
    }
}
