/*
 * Lets the user pick a coordinate reference system in a dialog and makes that system the active
 * one. The static command entry point creates the command, calls Evaluate only when Init returns
 * OK, and calls Finalize in every case.
 */
using DotSpatial.Projections;
using GIS.CRC;
using Library;
using ZWGeo;
using ZWGIS;
using ZwSoft.ZwCAD.Runtime;

namespace ZWCSCalculator {
    class SetActiveSystem_cmd : ZWGeo_cmd {

        const string commandName = "CSSystem";
        ProjectionInfo _selectedSystem;

        //================================================
        public override string cmdname () { return commandName; }

        [CommandMethod( commandName )]
        public static void CSSetSystem () {
            SetActiveSystem_cmd cmd = new SetActiveSystem_cmd();
            if (cmd.Init() == ErrorStatus.OK) 
                cmd.Evaluate();
            
            cmd.Finalize();
        }

        public SetActiveSystem_cmd ( ProjectionInfo sys = null ) { _selectedSystem = sys; }

        /// <summary>
        /// Each access builds a new dialog selector, reading the named projections file again and
        /// offering the current active system.
        /// </summary>
        ICRCSelector selector
           => new CRCSelector_ByDlg( new CSText(), 
                                     NamedProjections.Read( ZWGeoApp.NamedProjectionsPath ), 
                                     ActiveCRS.CRS );

        protected override ErrorStatus askForParams() {
            _selectedSystem = selector.Ask();
            // A null choice from the dialog counts as a cancel.
            if (_selectedSystem == null) {
                return ErrorStatus.Cancel;
            }

            return ErrorStatus.OK;
        }

        public ErrorStatus Evaluate() {
            // Guards against Evaluate running without a system from the dialog or the constructor.
            if (_selectedSystem == null) {
                return ErrorStatus.InvalidDispatchTableSequence;
            }

            ActiveCRS.CRS = _selectedSystem;
            return ErrorStatus.OK;
        }
    }
}
