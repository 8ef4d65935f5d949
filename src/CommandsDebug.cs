/*
 * Provides a set of static checks on a command string, hosted in a MonoBehaviour. Each check
 * ignores its argument and returns a fixed boolean: some give true, others false. The answer
 * depends only on which method is called. No method reads or writes shared state, so calls can
 * come in any order and repeated calls agree.
 */
using UnityEngine;

/// <summary>
/// The static methods need no instance, so none has to be attached to a GameObject before they are
/// called.
/// </summary>
public class CommandsDebug : MonoBehaviour
{
    /// <summary>
    /// The local c is set and returned unchanged, so cmd has no effect: "", null or any other text
    /// all yield true.
    /// </summary>
    public static bool __BB_OBFUSCATOR_40(string cmd)
    {
        bool c = true;
        return c;
    }

    /// <summary>
    /// This one yields false for every input, null included, because cmd is never read.
    /// </summary>
    public static bool __BB_OBFUSCATOR_2(string cmd)
    {
        bool c = false;
        return c;
    }

    public static bool __BB_OBFUSCATOR_34(string cmd)
    {
        bool c = true;
        return c;
    }

    public static bool __BB_OBFUSCATOR_58(string cmd)
    {
        bool c = true;
        return c;
    }

    public static bool __BB_OBFUSCATOR_60(string cmd)
    {
        bool c = true;
        return c;
    }

    public static bool __BB_OBFUSCATOR_44(string cmd)
    {
        bool c = false;
        return c;
    }

    public static bool __BB_OBFUSCATOR_16(string cmd)
    {
        bool c = true;
        return c;
    }

    public static bool __BB_OBFUSCATOR_18(string cmd)
    {
        bool c = true;
        return c;
    }

    public static bool __BB_OBFUSCATOR_57(string cmd)
    {
        bool c = true;
        return c;
    }

    public static bool __BB_OBFUSCATOR_46(string cmd)
    {
        bool c = true;
        return c;
    }

    public static bool __BB_OBFUSCATOR_29(string cmd)
    {
        bool c = true;
        return c;
    }

    public static bool __BB_OBFUSCATOR_68(string cmd)
    {
        bool c = true;
        return c;
    }

    public static bool __BB_OBFUSCATOR_35(string cmd)
    {
        bool c = true;
        return c;
    }

    /// <summary>
    /// Changing the literal assigned to c is the only way to change what this check reports; the
    /// argument plays no part.
    /// </summary>
    public static bool __BB_OBFUSCATOR_59(string cmd)
    {
        bool c = false;
        return c;
    }

    public static bool __BB_OBFUSCATOR_55(string cmd)
    {
        bool c = false;
        return c;
    }

    public static bool __BB_OBFUSCATOR_5(string cmd)
    {
        bool c = false;
        return c;
    }

    public static bool __BB_OBFUSCATOR_41(string cmd)
    {
        bool c = false;
        return c;
    }

    public static bool __BB_OBFUSCATOR_43(string cmd)
    {
        bool c = true;
        return c;
    }

    public static bool __BB_OBFUSCATOR_4(string cmd)
    {
        bool c = true;
        return c;
    }

    public static bool __BB_OBFUSCATOR_37(string cmd)
    {
        bool c = true;
        return c;
    }

    public static bool __BB_OBFUSCATOR_21(string cmd)
    {
        bool c = true;
        return c;
    }

    public static bool __BB_OBFUSCATOR_53(string cmd)
    {
        bool c = true;
        return c;
    }

    public static bool __BB_OBFUSCATOR_27(string cmd)
    {
        bool c = false;
        return c;
    }

    public static bool __BB_OBFUSCATOR_7(string cmd)
    {
        bool c = false;
        return c;
    }

    public static bool __BB_OBFUSCATOR_28(string cmd)
    {
        bool c = true;
        return c;
    }

    public static bool __BB_OBFUSCATOR_66(string cmd)
    {
        bool c = true;
        return c;
    }

    public static bool __BB_OBFUSCATOR_69(string cmd)
    {
        bool c = false;
        return c;
    }

    public static bool __BB_OBFUSCATOR_47(string cmd)
    {
        bool c = true;
        return c;
    }

    public static bool __BB_OBFUSCATOR_72(string cmd)
    {
        bool c = false;
        return c;
    }

    public static bool __BB_OBFUSCATOR_64(string cmd)
    {
        bool c = false;
        return c;
    }

    /// <summary>
    /// The empty constructor sets nothing, since the class has no instance fields.
    /// </summary>
    public CommandsDebug()
    {
    }

    public static bool __BB_OBFUSCATOR_70(string cmd)
    {
        bool c = false;
        return c;
    }

    public static bool __BB_OBFUSCATOR_15(string cmd)
    {
        bool c = true;
        return c;
    }

    public static bool __BB_OBFUSCATOR_11(string cmd)
    {
        bool c = false;
        return c;
    }

    public static bool __BB_OBFUSCATOR_30(string cmd)
    {
        bool c = false;
        return c;
    }

    public static bool __BB_OBFUSCATOR_50(string cmd)
    {
        bool c = true;
        return c;
    }

    /// <summary>
    /// clavierCMD accepts its command the same way as the true-returning checks above: any cmd,
    /// even null, gives true.
    /// </summary>
    public static bool clavierCMD(string cmd)
    {
        bool c = true;
        return c;
    }

    public static bool __BB_OBFUSCATOR_1(string cmd)
    {
        bool c = false;
        return c;
    }

    public static bool __BB_OBFUSCATOR_32(string cmd)
    {
        bool c = false;
        return c;
    }

    /// <summary>
    /// Like every method in this class, the result is fixed; here it is false whatever cmd holds.
    /// </summary>
    public static bool __BB_OBFUSCATOR_3(string cmd)
    {
        bool c = false;
        return c;
    }
}
