/// <summary>
/// Estimates a terrain height for a longitude and latitude by bilinear interpolation over a flat
/// height table held by AssetStore. A missing table, invalid coordinates and any exception are each
/// logged and answered with a fixed fallback value instead of throwing.
/// </summary>
internal static class TerrainSampler
{
    public static double SampleHeight(AppProfile profile)
    {
        return SampleHeight(profile.Longitude, profile.Latitude);
    }

    public static double SampleHeight(double longitude, double latitude)
    {
        try
        {
            // With no height table loaded, the method returns early without touching any index.
            if (Assets.Terrain.Heights == null)
            {
                Log.Info(Module1.rk<string>(1232794052u));
                return Module1.re<double>(849311650u);
            }
            if (!ValidationHandlers.IsValidLongitude(longitude) || !ValidationHandlers.IsValidLatitude(latitude))
            {
                Log.Info<double, double>(Module1.rg<string>(2326804811u), longitude, latitude);
                return Module1.rg<double>(1824373154u);
            }
            // Negative latitudes are shifted by a constant before flooring, and this row value
            // drives both the index and the fraction.
            double row = latitude >= Module1.re<double>(849311650u)
                ? latitude
                : latitude + Module1.re<double>(2069211767u);
            int rowIndex = (int)System.Math.Floor(row);
            // Math.Floor rounds toward negative infinity, so a longitude of -3.4 gives column -4
            // and a column fraction of 0.6.
            int column = (int)System.Math.Floor(longitude);
            int lowerIndex = rowIndex * Module1.rk<int>(1879486380u) + column + Module1.rg<int>(1574128473u);
            // At the row limit, the upper corners wrap to row 0's entry for the same column
            // instead of stepping past the table.
            int upperIndex = rowIndex < Module1.rm<int>(2189363908u)
                ? (rowIndex + Module1.rm<int>(1108379697u)) * Module1.rg<int>(2126567453u) + column + Module1.re<int>(3230396837u)
                : column + Module1.rg<int>(1574128473u);
            // Each corner is the stored table value scaled by a multiplier and a divisor.
            double left = Assets.Terrain.Heights[lowerIndex] * Module1.ri<double>(3476029250u) / Module1.rg<double>(589691694u);
            double right = Assets.Terrain.Heights[lowerIndex + Module1.rm<int>(1108379697u)] * Module1.re<double>(2069211767u) / Module1.ri<double>(2755535679u);
            double upperLeft = Assets.Terrain.Heights[upperIndex] * Module1.rm<double>(2387578677u) / Module1.rg<double>(589691694u);
            double upperRight = Assets.Terrain.Heights[upperIndex + Module1.rm<int>(1108379697u)] * Module1.rg<double>(2884175427u) / Module1.rk<double>(2059219551u);
            double rowFraction = row - rowIndex;
            // Interpolates along the row direction first. For example, left 100, upper-left 200
            // and row fraction 0.25 give 125.
            left += (upperLeft - left) * rowFraction;
            right += (upperRight - right) * rowFraction;
            double columnFraction = longitude - column;
            // Then blends across the column. With left 125, right 350 and column fraction 0.5, the
            // result is 125 + 225 × 0.5 = 237.5.
            return left + (right - left) * columnFraction;
        }
        catch (System.Exception ex)
        {
            // Any failure, including an index outside the table, is logged with the coordinates.
            object[] args = new object[Module1.re<int>(3024389423u)];
            args[Module1.ri<int>(2892308864u)] = longitude;
            args[Module1.rg<int>(2338586863u)] = latitude;
            Log.Error(ex, Module1.rg<string>(1556380336u), args);
        }
        // This is reached only after an exception, since every other path returns inside the try
        // block.
        return Module1.rm<double>(3247161944u);
    }

    private static readonly AssetStore Assets = AssetStore.Instance;

    private static readonly NLog.Logger Log = NLog.LogManager.GetLogger(Module1.ri<string>(1104498549u));
}
