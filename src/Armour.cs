namespace CableBuilder
{
    /// <summary>
    /// 외장 : 이름과 케이블 코드에 붙는 외장 코드 (STA, ATA, SWA, AWA)
    /// </summary>
    public class csArmour
    {
        /// <summary>
        /// Both fields start empty, never null, until assigned.
        /// </summary>
        public string Name = string.Empty;
        public string Code = string.Empty;
    }
}
