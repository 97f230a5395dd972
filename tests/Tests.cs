/*
 * Exits 0 only when Evaluate returns OK and the active system is that same object.
 */
using DotSpatial.Projections;
using Library;
using ZWGIS;

static class Tests {
    static int Main () {
        ProjectionInfo sys = new ProjectionInfo();
        return new ZWCSCalculator.SetActiveSystem_cmd( sys ).Evaluate() == ErrorStatus.OK && ActiveCRS.CRS == sys ? 0 : 1;
    }
}
