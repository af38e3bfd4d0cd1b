using System;


namespace SolnoVel
{
    /// <summary>
    /// Delegate for generic notice events that only pass the sending object.
    /// </summary>
    /// <param name="sender"></param>
    public delegate void GeneralEvent(object sender);

}
