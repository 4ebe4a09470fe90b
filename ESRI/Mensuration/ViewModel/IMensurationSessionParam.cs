/*
 * Declares a read-only set of mensuration session parameters; every member is a getter only, so
 * implementers supply the values and callers cannot assign them through this interface.
 */
using System;
using System.Collections.Generic;

namespace ESRI.Mensuration.ViewModel
{
  public interface IMensurationSessionParam
  {
                            List<String> ImageSegmentIdentifier { get; }
                         /// <summary>
                         /// Entries are typed as Object, so readers must cast each one to whatever
                         /// type the implementer stores.
                         /// </summary>
                         List<Object> MSImageSupportData { get; }
                               String MSName { get; }
                               String MSMode { get; }
    String SecurityClassificationMarking { get; }
                         List<String> SensorModel { get; }
                               Double TerrainHeight { get; }
                               String TerrainModel { get; }
  } // End interface IMensurationSessionParam
} // End namespace ESRI.Mensuration.ViewModel
