using System;

namespace Library.WSF
{
    /// <summary>
    /// Math Shared By The Program And The Fixers
    /// </summary>
    public static class WSFMath
    {
        /// <summary>
        /// The horizontal FOV, in degrees, that shows at aspectDestination the same height of view
        /// that fovSource showed at aspectSource.
        /// </summary>
        public static float CalculateFOV (float aspectSource, float aspectDestination, float fovSource)
        {
            double halfSource = fovSource * Math.PI / 360.0;
            double halfDestination = Math.Atan(Math.Tan(halfSource) * aspectDestination / aspectSource);
            return (float) (halfDestination * 360.0 / Math.PI);
        }
    }
}
