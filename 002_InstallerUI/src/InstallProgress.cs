/*
 * Immutable snapshot of engine progress, with the percent worked out once when it is built.
 */
namespace InstallerUI
{
    public readonly struct InstallProgress
    {
        public InstallProgress(int installed, int total)
        {
            Installed = installed;
            Total = total;
            // A zero total gives 0 instead of dividing by zero; for example, 3 of 12 gives 25.
            Percent = total == 0 ? 0d : installed * 100d / total;
        }

        public int Installed { get; }

        public int Total { get; }

        public double Percent { get; }
    }
}
