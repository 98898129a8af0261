/*
 * Appends a host built from the first two arguments to the stored list, saves, then reloads and
 * prints every entry.
 */
#:project ../src/WOLit.csproj
#:property PublishAot=false
using WOLit;

var hosts = HostStore.Load();
hosts.Add(new HostEntry { Name = args[0], MacAddress = args[1] });
HostStore.Save(hosts);
foreach (var h in HostStore.Load())
    Console.WriteLine($"{h.Name} {h.MacAddress}");
