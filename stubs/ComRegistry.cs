// Stands in for the COM registry, which this machine lacks: a CLSID names the class that carries it
// as its [Guid], in the client's own assembly or an assembly it references.
using System;
using System.Linq;
using System.Reflection;

static class ComRegistry
{
    public static Type GetTypeFromCLSID(Guid clsid)
    {
        Assembly client = typeof(ComRegistry).Assembly;
        return client.GetReferencedAssemblies().Select(Assembly.Load).Prepend(client)
            .SelectMany(a => a.GetTypes()).FirstOrDefault(t => t.IsClass && t.GUID == clsid);
    }
}
