// Stand-in for DotSpatial.Projections, which no registry here serves: the one member called.
namespace DotSpatial.Projections {
    class ProjectionInfo {
        public string Name { get; set; }
    }
}
