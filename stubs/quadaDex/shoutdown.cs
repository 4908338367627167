/*
 * Stand-in for quadaDex.shoutdown: this machine has no Windows power control, so DoExitWin powers
 * nothing off and only prints the flag it was given (4 logoff, 5 shutdown, 6 reboot).
 */
using System;

namespace quadaDex
{
    public static class shoutdown
    {
        public static void DoExitWin(int flag)
        {
            Console.WriteLine("DoExitWin " + flag);
        }
    }
}
