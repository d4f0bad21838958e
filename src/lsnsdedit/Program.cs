/*
 * Runs the lsnsdedit form's message loop on an STA thread until the form closes.
 */
using System;
using System.Windows.Forms;

namespace lsnsdedit;

static class Program
{
    [STAThread]
    static void Main() => Application.Run(new lsnsdedit());
}
