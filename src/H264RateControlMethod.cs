namespace SolteLin.AVBlocks {

    /// <summary>H.264 rate control method</summary>
    public enum H264RateControlMethod {
        ABR = 2,
        ConstantQuant = 3
    }
}
