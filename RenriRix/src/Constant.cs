// Written from its callers (ApproachMonitor, the flight recorder): declared nowhere in the
// first commit. The names of its chart areas, legends, captions, axis titles, graph and path keys
// and series keys are resource keys whose values are not in the tree: like the hidden-value
// stand-ins (stubs/HiddenValues: SeriesKeys, BindingNames) each string answers its own name, so the
// keys stay distinct and the switch cases on them compile. The axis ranges and plot intervals answer
// the neutral number 1; DEFAULT_ZERO, the value ReadValue returns for a missing reading (its comment:
// "can't be told apart from a real zero"), is 0. No captions invented, no table, no decoding.
internal static class Constant
{
    public const string CHART_AREA_P0 = "CHART_AREA_P0";
    public const string CHART_LABEL_P0 = "CHART_LABEL_P0";
    public const string CHART_LABEL_P1 = "CHART_LABEL_P1";
    public const string EGO_PATH = "EGO_PATH";
    public const string ELAPSED_TIME_KEY = "ELAPSED_TIME_KEY";
    public const string ELAPSED_TIME_KEY_3 = "ELAPSED_TIME_KEY_3";
    public const string FOREIGN_II_2_KEY = "FOREIGN_II_2_KEY";
    public const string FOREIGN_II_KEY = "FOREIGN_II_KEY";
    public const string FOREIGN_SPEED_KEY = "FOREIGN_SPEED_KEY";
    public const string FS_AXIS_TITLE = "FS_AXIS_TITLE";
    public const string HORIZON_AXIS_TITLE = "HORIZON_AXIS_TITLE";
    public const string HORIZON_GRAPH = "HORIZON_GRAPH";
    public const string HORIZON_PATH = "HORIZON_PATH";
    public const string II_CAPTION = "II_CAPTION";
    public const string II_GRAPH = "II_GRAPH";
    public const string II_PATH = "II_PATH";
    public const string LOAD_AXIS_TITLE = "LOAD_AXIS_TITLE";
    public const string LOAD_CAPTION = "LOAD_CAPTION";
    public const string LOAD_GRAPH = "LOAD_GRAPH";
    public const string LOAD_SPLINE_SECONDARY_KEY = "LOAD_SPLINE_SECONDARY_KEY";
    public const string MAP_PRESSURE_CAPTION = "MAP_PRESSURE_CAPTION";
    public const string MAP_PRESSURE_GRAPH = "MAP_PRESSURE_GRAPH";
    public const string MAP_PRESSURE_KEY = "MAP_PRESSURE_KEY";
    public const string MAP_PRESSURE_PATH = "MAP_PRESSURE_PATH";
    public const string MAP_PRESSURE_PSI_KEY = "MAP_PRESSURE_PSI_KEY";
    public const string MAP_PRESSURE_PSI_PATH = "MAP_PRESSURE_PSI_PATH";
    public const string OVC_SEARCH_FREQUENCY_PATH = "OVC_SEARCH_FREQUENCY_PATH";
    public const string SPEED_CAPTION = "SPEED_CAPTION";
    public const string SPEED_PATH = "SPEED_PATH";
    public const string SPEED_SERIES = "SPEED_SERIES";
    public const string S_AXIS_TITLE = "S_AXIS_TITLE";
    public const string TARGET_EGO_KEY = "TARGET_EGO_KEY";
    public const string TIMESTAMP_PATH = "TIMESTAMP_PATH";
    public const string TIME_AXIS_TITLE = "TIME_AXIS_TITLE";
    public const string TOOLTIP_FOREIGN_II = "TOOLTIP_FOREIGN_II";
    public const string VEHICLE_II_PATH = "VEHICLE_II_PATH";

    public const double DEFAULT_ZERO = 0;
    public const double PLOT_P0 = 1;
    public const double PLOT_P1 = 1;
    public const double PLOT_P3 = 1;
    public const double PLOT_P5 = 1;
    public const double PLOT_P6 = 1;
    public const double PLOT_P7 = 1;
    public const double PLOT_P8 = 1;
    public const double PLOT_P9 = 1;
    public const double PLOT_P10 = 1;
    public const double PLOT_P12 = 1;
    public const double PLOT_P13 = 1;
    public const double PLOT_P14 = 1;
    public const double PLOT_P15 = 1;
    public const double PLOT_P16 = 1;
    public const double PLOT_P17 = 1;
    public const double PLOT_P18 = 1;
    public const double PLOT_P19 = 1;
    public const double PLOT_P20 = 1;
    public const double PLOT_P21 = 1;
    public const double PLOT_P22 = 1;
    public const double PLOT_P23 = 1;
    public const double PLOT_P24 = 1;
    public const double PLOT_P25 = 1;
    public const double PLOT_P26 = 1;
    public const double PLOT_P27 = 1;
    public const double PLOT_P28 = 1;
    public const double PLOT_P30 = 1;
    public const double PLOT_P31 = 1;
    public const double PLOT_P32 = 1;
    public const double Y_AXIS_RANGE_1 = 1;
    public const double Y_AXIS_RANGE_4 = 1;
    public const double Y_AXIS_RANGE_5 = 1;
    public const double Y_AXIS_RANGE_6 = 1;
    public const double Y_AXIS_RANGE_7 = 1;
    public const double Y_AXIS_RANGE_8 = 1;
}
