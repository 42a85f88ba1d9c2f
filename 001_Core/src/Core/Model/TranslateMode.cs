namespace Core.Model
{ 
    /// <summary>
    /// Values are explicit ints, so stored or transmitted numbers stay stable; Ocr is 2, after the
    /// speed and quality modes.
    /// </summary>
    public enum TranslateMode : int
    {
        /// <summary>
        /// 速度优先
        /// </summary>
        OptimizeSpeed = 0,

        /// <summary>
        /// 质量优先
        /// </summary>
        OptimizeQuality = 1,

        /// <summary>
        /// OCR模式
        /// </summary>
        Ocr = 2
    }
}
