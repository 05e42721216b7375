// Stand-in for the outside library's Device, Dtype and Backend, which no registry here serves.
// src/ calls no member of them, so each is a plain enum with values of this project's own naming.
namespace DiffSharp
{
    public enum Dtype { First, Second }

    public enum Device { First, Second }

    public enum Backend { First, Second }
}
