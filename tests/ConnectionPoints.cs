using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Xunit;

// A component's connection point container, as the event providers see it: it records the sink
// advised and counts the advises and unadvises.
class ConnectionPoints : IConnectionPointContainer, IConnectionPoint
{
    public Guid Found;
    public object Sink;
    public int Advised;
    public int Unadvised;

    // The provider that the runtime would create for the events interface T, made with this container.
    public static T Provider<T>(ConnectionPoints container)
    {
        return (T)Activator.CreateInstance(typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, container);
    }

    // Every public method of the coclass implements a member of the interface with the same DispId,
    // neither marks a by-ref parameter [In] alone (the call's values would not come back), and the
    // creatable interface names the coclass.
    public static void AssertCoClass(Type coclass, Type commands, Type creatable)
    {
        InterfaceMapping map = coclass.GetInterfaceMap(commands);
        foreach (MethodInfo method in coclass.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            if (method.IsSpecialName)
                continue;
            int index = Array.IndexOf(map.TargetMethods, method);
            Assert.True(index >= 0, method.Name + " implements no member of " + commands.Name);
            Assert.Equal(map.InterfaceMethods[index].GetCustomAttribute<DispIdAttribute>().Value, method.GetCustomAttribute<DispIdAttribute>().Value);
            foreach (MethodInfo declared in new[] { method, map.InterfaceMethods[index] })
                foreach (ParameterInfo parameter in declared.GetParameters())
                    Assert.False(parameter.ParameterType.IsByRef && parameter.IsIn && !parameter.IsOut, declared.DeclaringType.Name + "." + declared.Name + " does not hand back " + parameter.Name);
        }
        Assert.Equal(coclass, creatable.GetCustomAttribute<CoClassAttribute>().CoClass);
    }

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
    {
        Found = riid;
        ppCP = this;
    }

    public void Advise(object pUnkSink, out int pdwCookie)
    {
        Sink = pUnkSink;
        pdwCookie = ++Advised;
    }

    public void Unadvise(int dwCookie)
    {
        Assert.Equal(Advised, dwCookie);
        Unadvised++;
    }

    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
    {
        throw new NotSupportedException();
    }

    public void GetConnectionInterface(out Guid pIID)
    {
        throw new NotSupportedException();
    }

    public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
    {
        throw new NotSupportedException();
    }

    public void EnumConnections(out IEnumConnections ppEnum)
    {
        throw new NotSupportedException();
    }
}
