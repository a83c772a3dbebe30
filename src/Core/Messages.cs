/*
 * Writes a status text into a ToolStripStatusLabel or a Label passed in as a plain object,
 * optionally colouring it red; any other control type is left untouched.
 */
using System.Windows.Forms;
using System.Drawing;

namespace MediaManager.Core
{
    public class Messages
    {
        public Messages() { }

        public void setMessage(string message, object target, bool error)
        {
            // Exact type comparison, so a subclass of either label type matches neither branch.
            if (typeof(ToolStripStatusLabel) == target.GetType())
            {
                ((ToolStripStatusLabel)target).Text = message;
                // Only ever sets red; passing false keeps whatever colour the control already has.
                if (error) ((ToolStripStatusLabel)target).ForeColor = Color.Red;
                return;
            }

            if (typeof(Label) == target.GetType())
            {
                ((Label)target).Text = message;
                if (error) ((Label)target).ForeColor = Color.Red;
            }
        }

        public void setMessage(string message, object target)
        {
            if (typeof(ToolStripStatusLabel) == target.GetType())
            {
                ((ToolStripStatusLabel)target).Text = message;
                return;
            }

            if (typeof(Label) == target.GetType())
            {
                ((Label)target).Text = message;
            }
        }
    }
}
