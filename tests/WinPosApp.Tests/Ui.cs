using System;
using System.Reflection;

/// <summary>
/// Reaches a form's designer fields and raises its handlers the way the designer wires them.
/// </summary>
static class Ui
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    public static T Field<T>(object owner, string name)
    {
        var type = owner.GetType();
        while (type.GetField(name, Any) == null) type = type.BaseType;   // a designer field of a base control
        return (T)type.GetField(name, Any).GetValue(owner);
    }

    public static void Raise(object owner, string handler, EventArgs args = null)
    {
        (owner.GetType().GetMethod(handler, Any) ?? owner.GetType().BaseType.GetMethod(handler, Any)).Invoke(owner, new object[] { owner, args ?? EventArgs.Empty });
    }
}
