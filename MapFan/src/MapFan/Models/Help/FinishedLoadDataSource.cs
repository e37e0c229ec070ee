/*
 * Handler signature taking a sender and EventArgs and returning nothing.
 */
using System;

namespace MapFan.Models.Help
{
    public delegate void FinishedLoadDataSource(object sender, EventArgs args);
}
