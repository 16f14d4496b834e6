// Part of the plain stand-in for the game server's API, with only the members this mod calls.
namespace Eco.Shared.Serialization
{
    using System;

    /// <summary>
    /// Marks a type the server saves; saving is not part of the stand-in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SerializedAttribute : Attribute
    {
    }
}
