/*
 * Defines the 26 two-letter telemetry keys as string constants, the same set that TelemUDPPacket
 * reads into its properties and treats as value boundaries. Because they are const, their values
 * are copied into calling code at build time, so changing one means rebuilding its callers.
 */
namespace SoldeMex
{
    public class TelemUDPStreamKey
    {
        public const string VT = "VT";
        public const string Cd = "Cd";
        public const string Ct = "Ct";
        public const string Cl = "Cl";
        public const string Fv = "Fv";
        public const string Ic = "Ic";
        public const string Ih = "Ih";
        public const string Ip = "Ip";
        public const string Ir = "Ir";
        public const string Iv = "Iv";
        public const string Mn = "Mn";
        public const string Md = "Md";
        public const string Mt = "Mt";
        public const string Pc = "Pc";
        public const string Sa = "Sa";
        public const string Se = "Se";
        public const string Sl = "Sl";
        public const string Sn = "Sn";
        public const string So = "So";
        public const string Sp = "Sp";
        public const string Sr = "Sr";
        public const string Ta = "Ta";
        public const string To = "To";
        public const string Tw = "Tw";
        public const string Te = "Te";

        public const string Ck = "Ck";
    }
}
