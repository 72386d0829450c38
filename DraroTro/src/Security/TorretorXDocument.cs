namespace DraroTro.Security
{
    using System;
    using System.Xml.Linq;

    /// <summary>
    /// I do not use this class. It is something like inheritance in XComponent. I add some events here into
    /// XDocument class. This class let me to notify as the database is loaded/saved.
    /// </summary>
    public class TorretorXDocument : XDocument
    {
        /// <summary>
        /// Event will be rised when the progress changes
        /// </summary>
        public event EventHandler OnProgressChange;

        /// <summary>
        /// Call the function to invoke the event
        /// </summary>
        /// <param name="procent"></param>
        public void InvokeOnProgressChange(uint procent)
        {
            // Invoke
            if (OnProgressChange == null)
                return;

            // The progress is passed as the sender, with null event args, so handlers cast sender
            // to int. A uint above int.MaxValue wraps to a negative number.
            OnProgressChange.Invoke((int)procent, null);
        }
    }
}
