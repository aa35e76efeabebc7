/// <summary>
/// Holds the data that describes one method: flags, parameters, locals, maximum stack depth, token,
/// resolution state and the reflection method, with the name passed to the base class. Six boolean
/// properties each read or set a single bit of Flags, so setting one leaves the other bits
/// unchanged. The constructor starts MaxStack at 8, and it keeps that value until a caller assigns
/// another.
/// </summary>
internal sealed class MethodBodyInfo : MemberBase
{
    /// <summary>
    /// This is the bit set behind IsFinal, IsVirtual, IsStatic, IsNewSlot, IsSpecialName and
    /// IsHideBySig, so assigning it directly replaces all six at once.
    /// </summary>
    public MethodFlags Flags;
    public ParameterSpec[] Parameters;
    public LocalSpec[] Locals;
    public int MaxStack;
    public long Token;
    public object Constant;
    public object Metadata;
    public string SourceName;
    public bool IsResolved;
    public bool IsExternal;
    public string FullName;
    internal DeclaringType Declarer;
    internal System.Reflection.MethodBase Method;

    public bool IsFinal
    {
        get
        {
            return (Flags & MethodFlags.Final) == MethodFlags.Final;
        }
        // Setting true ORs the bit in and returns early, while setting false clears only that bit
        // with the complemented mask. The other five properties follow the same pattern.
        set
        {
            if (value)
            {
                Flags |= MethodFlags.Final;
                return;
            }
            Flags &= ~MethodFlags.Final;
        }
    }

    public bool IsVirtual
    {
        get
        {
            return (Flags & MethodFlags.Virtual) == MethodFlags.Virtual;
        }
        set
        {
            if (value)
            {
                Flags |= MethodFlags.Virtual;
                return;
            }
            Flags &= ~MethodFlags.Virtual;
        }
    }

    public bool IsStatic
    {
        get
        {
            return (Flags & MethodFlags.Static) == MethodFlags.Static;
        }
        set
        {
            if (value)
            {
                Flags |= MethodFlags.Static;
                return;
            }
            Flags &= ~MethodFlags.Static;
        }
    }

    public bool IsNewSlot
    {
        get
        {
            return (Flags & MethodFlags.NewSlot) == MethodFlags.NewSlot;
        }
        set
        {
            if (value)
            {
                Flags |= MethodFlags.NewSlot;
                return;
            }
            Flags &= ~MethodFlags.NewSlot;
        }
    }

    public bool IsSpecialName
    {
        get
        {
            return (Flags & MethodFlags.SpecialName) == MethodFlags.SpecialName;
        }
        set
        {
            if (value)
            {
                Flags |= MethodFlags.SpecialName;
                return;
            }
            Flags &= ~MethodFlags.SpecialName;
        }
    }

    public bool IsHideBySig
    {
        get
        {
            return (Flags & MethodFlags.HideBySig) == MethodFlags.HideBySig;
        }
        set
        {
            if (value)
            {
                Flags |= MethodFlags.HideBySig;
                return;
            }
            Flags &= ~MethodFlags.HideBySig;
        }
    }

    public MethodBodyInfo(string name) : base(name)
    {
        MaxStack = 8;
    }
}
