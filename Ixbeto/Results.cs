namespace Ixbeto
{
    /// <summary>
    /// Hands values between the forms: the project names chosen in the Open and Save As dialogs,
    /// and the performance sweep of the last calculation. The sweep fills indices 0 to 149; the
    /// operating-point interpolation may read index 150, so each array holds one more element.
    /// </summary>
    public static class Results
    {
        public static string OpenProjectName = "";
        public static string NewProjectName = "";

        public static double[] coolingairvelocity = new double[151];
        public static double[] coolingairvolumetricflowrate = new double[151];
        public static double[] coolingairmassflowrate = new double[151];
        public static double[] heatrejection = new double[151];
        public static double[] coolingairofftemperature = new double[151];
        public static double[] coolingairpressuredrop = new double[151];
        public static double[] coolingairreynoldsnumber = new double[151];
        public static double[] coolantoutlettemperature = new double[151];
        public static double[] coolantpressuredrop = new double[151];
        public static double[] coolantreynoldsnumber = new double[151];
    }
}
