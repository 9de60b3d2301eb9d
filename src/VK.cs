/*
 * Lists the Windows virtual-key codes that jKeyboard's keys carry: editing keys, the arrows, the
 * letters and two punctuation keys.
 */
namespace Elvelio.jControlsCF35
{
    /// <summary>
    /// Windows virtual-key codes, as sent by the keys of jKeyboard.
    /// </summary>
    public enum VK
    {
        NONE = 0x00,
        BACK = 0x08,
        TAB = 0x09,
        RETURN = 0x0D,
        SPACE = 0x20,
        LEFT = 0x25,
        UP = 0x26,
        RIGHT = 0x27,
        DOWN = 0x28,
        /// <summary>
        /// The letter codes run contiguously from A to Z and equal the upper-case ASCII codes.
        /// </summary>
        A = 0x41,
        B = 0x42,
        C = 0x43,
        D = 0x44,
        E = 0x45,
        F = 0x46,
        G = 0x47,
        H = 0x48,
        I = 0x49,
        J = 0x4A,
        K = 0x4B,
        L = 0x4C,
        M = 0x4D,
        N = 0x4E,
        O = 0x4F,
        P = 0x50,
        Q = 0x51,
        R = 0x52,
        S = 0x53,
        T = 0x54,
        U = 0x55,
        V = 0x56,
        W = 0x57,
        X = 0x58,
        Y = 0x59,
        Z = 0x5A,
        OEM_COMMA = 0xBC,
        OEM_PERIOD = 0xBE
    }
}
