using System;
using System.Windows.Forms;

namespace DalvoLio
{
    // PLACEHOLDER: filled by its own issue.
    public class P01_About : Form
    {
    }
}
