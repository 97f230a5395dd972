/*
 * Holds what is needed to pick a coordinate system: a static slot for the active projection, a
 * base command whose Init runs the subclass's parameter prompt, and a dialog listing projection
 * names read line by line from a file. The dialog preselects the current projection's name. It
 * returns a new ProjectionInfo that carries only the chosen name, or null when it is cancelled or
 * nothing is selected.
 */
using System.Windows.Forms;
using DotSpatial.Projections;
using Library;

namespace Library {
    enum ErrorStatus { OK, Cancel, InvalidDispatchTableSequence }
}

namespace ZWGIS {
    static class ActiveCRS {
        public static ProjectionInfo CRS;
    }
}

namespace ZWGeo {
    static class ZWGeoApp {
        public const string NamedProjectionsPath = "NamedProjections.txt";
    }

    abstract class ZWGeo_cmd {
        public abstract string cmdname ();
        protected abstract ErrorStatus askForParams ();
        public ErrorStatus Init () => askForParams();
        public void Finalize () { }
    }
}

namespace GIS.CRC {
    interface ICRCSelector {
        ProjectionInfo Ask ();
    }

    class CSText {
        public string SelectSystem = "Coordinate system";
    }

    static class NamedProjections {
        public static string[] Read ( string path ) => System.IO.File.ReadAllLines( path );
    }

    class CRCSelector_ByDlg : Form, ICRCSelector {
        ListBox list = new ListBox { Dock = DockStyle.Fill };

        public CRCSelector_ByDlg ( CSText text, string[] named, ProjectionInfo current ) {
            Text = text.SelectSystem;
            list.Items.AddRange( named );
            list.SelectedItem = current?.Name;
            // Setting DialogResult on the modal form closes it with OK; any other way of closing
            // leaves a non-OK result.
            list.DoubleClick += ( s, e ) => DialogResult = DialogResult.OK;
            Controls.Add( list );
        }

        public ProjectionInfo Ask ()
            => ShowDialog() == DialogResult.OK && list.SelectedItem != null ? new ProjectionInfo { Name = (string)list.SelectedItem } : null;
    }
}
