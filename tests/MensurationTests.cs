/*
 * Exercises the mensuration view models: image points with their height and pointing-error
 * covariance, standalone pointing errors checked against a sensor type, output-method descriptions
 * built from their model, and the lifetime of the session I/O connector. The tests show two ways
 * of handling out-of-range input: ImagePointVM replaces bad sigmas with generic defaults, while
 * PointingErrorVM and IntersectionUncertaintyVM throw ArgumentException.
 */
using System;
using System.Collections.Generic;
using ESRI.Mensuration.Model;
using ESRI.Mensuration.ViewModel;
using Xunit;

namespace Program.Tests
{
    public class MensurationTests
    {
        /// <summary>
        /// Builds a fresh height for each use; the second term of its intersection uncertainty,
        /// 2.5, is the AbsVerticalError that the first test reads back.
        /// </summary>
        private static ImagePointHeightVM NewHeight()
        {
            return new ImagePointHeightVM(152.4, 0.02, -0.01, new IntersectionUncertaintyVM(1.5, 2.5, 0.4, 0.6, 0.05));
        }

        [Fact]
        public void ImagePointKeepsCoordinatesIdsHeightAndPointingError()
        {
            ImagePointHeightVM height = NewHeight();

            ImagePointVM point = new ImagePointVM(1024.5, 768.25, 0.5, 0.0, 0.75, height, "segment-1", " pt-7 ");

            Assert.Equal(1024.5, point.ColumnCoordinate);
            Assert.Equal(768.25, point.RowCoordinate);
            Assert.Equal("segment-1", point.ImageSegmentUniqueID);
            // The point ID comes back trimmed, so " pt-7 " is stored as "pt-7".
            Assert.Equal("pt-7", point.PointID);
            // The height object is kept by reference, not copied.
            Assert.Same(height, point.ImagePointHeight);
            Assert.Equal(152.4, point.ImagePointHeight.EllipsoidalHeight);
            Assert.Equal(2.5, point.ImagePointHeight.IntersectionUncertainty.AbsVerticalError);
            Assert.Equal(new[] { 0.5, 0.0, 0.75 }, new[] { point.SigmaLL, point.SigmaLS, point.SigmaSS });
        }

        /// <summary>
        /// Each row breaks one bound, and the test checks that all three sigmas are replaced, not
        /// just the bad one: the two variances become the squared generic sigmas and SigmaLS
        /// becomes the generic cross term.
        /// </summary>
        [Theory]
        [InlineData(0.0, 0.0, 0.75)] // Sigma(l, l) not above its minimum
        [InlineData(0.5, 0.1, 0.75)] // Sigma(l, s) above its maximum
        [InlineData(0.5, 0.0, 0.0)]  // Sigma(s, s) not above its minimum
        public void ImagePointPointingErrorOutOfBoundsFallsBackToGenericDefaults(double aSigmaLL, double aSigmaLS, double aSigmaSS)
        {
            ImagePointVM point = new ImagePointVM(10.0, 20.0, aSigmaLL, aSigmaLS, aSigmaSS, NewHeight(), "segment-1", "pt-1");

            Assert.Equal(MSPViewModelCnst.DEFAULT_POINTING_ERR_COV_GENERIC_SIGMA_L * MSPViewModelCnst.DEFAULT_POINTING_ERR_COV_GENERIC_SIGMA_L, point.SigmaLL);
            Assert.Equal(MSPViewModelCnst.DEFAULT_POINTING_ERR_COV_GENERIC_SIGMA_LS, point.SigmaLS);
            Assert.Equal(MSPViewModelCnst.DEFAULT_POINTING_ERR_COV_GENERIC_SIGMA_S * MSPViewModelCnst.DEFAULT_POINTING_ERR_COV_GENERIC_SIGMA_S, point.SigmaSS);
        }

        [Fact]
        public void ImagePointRejectsMissingIdsAndUncertaintyRejectsZeroTerms()
        {
            // An empty segment ID or a point ID of only spaces throws, and an intersection
            // uncertainty throws when its fifth term is zero.
            Assert.Throws<ArgumentException>(() => new ImagePointVM(1.0, 2.0, 0.5, 0.0, 0.75, null, "", "pt-1"));
            Assert.Throws<ArgumentException>(() => new ImagePointVM(1.0, 2.0, 0.5, 0.0, 0.75, null, "segment-1", "   "));
            Assert.Throws<ArgumentException>(() => new IntersectionUncertaintyVM(1.5, 2.5, 0.4, 0.6, 0.0));
        }

        [Fact]
        public void PointingErrorKeepsAKnownSensorTypeWithinBounds()
        {
            PointingErrorVM error = new PointingErrorVM(0.5, 0.0, 0.75, MSPViewModelCnst.SENSOR_TYPE_SAR);

            Assert.Equal(new[] { 0.5, 0.0, 0.75 }, new[] { error.SigmaLL, error.SigmaLS, error.SigmaSS });
            Assert.Equal("SAR", error.SensorType);
        }

        [Fact]
        public void PointingErrorRejectsUnknownSensorTypeAndSigmaOutOfBounds()
        {
            // An unknown or null sensor type throws, and so does a cross term of 0.1 for EO, the
            // same value that ImagePointVM replaces with defaults instead.
            Assert.Throws<ArgumentException>(() => new PointingErrorVM(0.5, 0.0, 0.75, "UV"));
            Assert.Throws<ArgumentException>(() => new PointingErrorVM(0.5, 0.0, 0.75, null));
            Assert.Throws<ArgumentException>(() => new PointingErrorVM(0.5, 0.1, 0.75, MSPViewModelCnst.SENSOR_TYPE_EO));
        }

        [Fact]
        public void OutputMethodFromTheModelCarriesItsTrimmedValues()
        {
            // Every string in the model has surrounding spaces, and the view model trims each one.
            MensurationOutputMethodInfoModel model = new MensurationOutputMethodInfoModel(
                " PointHeight ", " Height of a point above the terrain. ", " Height ", " Terrain dependent ", true);

            OutputMethodInfoViewModel method = new OutputMethodInfoViewModel(model);

            Assert.Equal("PointHeight", method.OutputMethodName);
            Assert.Equal("Height of a point above the terrain.", method.OutputMethodDescription);
            Assert.Equal("Height", method.OutputMethodShortDescription);
            Assert.Equal("Terrain dependent", method.OutputMethodTerrainDependency);
            Assert.True(method.RequiredAdditionalInput);
        }

        [Fact]
        public void OutputMethodRejectsABlankValueOrNoModel()
        {
            MensurationOutputMethodInfoModel blankShortDescription = new MensurationOutputMethodInfoModel(
                "PointHeight", "Height of a point above the terrain.", "   ", "Terrain dependent", false);

            // A short description of only spaces counts as blank and throws, as does a null model.
            Assert.Throws<ArgumentException>(() => new OutputMethodInfoViewModel(blankShortDescription));
            Assert.Throws<ArgumentException>(() => new OutputMethodInfoViewModel(null));
        }

        [Fact]
        public void OutputMethodsSortByName()
        {
            List<OutputMethodInfoViewModel> methods = new List<OutputMethodInfoViewModel>();
            foreach (string name in new[] { "Shadow", "Distance", "Height" })
            {
                methods.Add(new OutputMethodInfoViewModel(new MensurationOutputMethodInfoModel(name, name + " method", name, "None", false)));
            }

            // List.Sort uses the view model's own comparison, which orders by OutputMethodName and
            // so yields "Distance", "Height", "Shadow"; CompareTo also accepts a plain string and
            // returns 0 for an equal name.
            methods.Sort();

            Assert.Equal(new[] { "Distance", "Height", "Shadow" }, methods.ConvertAll(m => m.OutputMethodName));
            Assert.Equal(0, methods[0].CompareTo("Distance"));
        }

        [Fact]
        public void SessionIOConnectorIsValidUntilDisposed()
        {
            // A connector from the factory starts valid, and Dispose makes IsValid false.
            MSSessionIOConnector connector = MSPViewModelFactory.NewMSSessionIOConnector();

            Assert.True(connector.IsValid);
            connector.Dispose();
            Assert.False(connector.IsValid);
        }
    }
}
