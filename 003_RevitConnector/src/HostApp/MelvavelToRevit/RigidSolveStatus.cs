/*
 * Lists Ok and four other outcomes a rigid point-set fit can report.
 */
using Autodesk.Revit.DB;

namespace RevitConnector.HostApp.MelvavelToRevit
{
    public enum RigidSolveStatus { Ok, TooFewPoints, Degenerate, Mirror, NonRigid }
}
