namespace CableBuilder
{
    /// <summary>
    /// 사용자 구분 (간편인증) : 평가판(Guest), 구매 사용자, 서브 사용자, 메인 사용자, 개발자
    /// </summary>
    public enum emMemberType
    {
        /// <summary>
        /// Members take values 0–4 in declared order, so inserting one shifts the later values.
        /// </summary>
        Guest,
        MainUser,
        User,
        SubUser,
        Admin
    }

    /// <summary>
    /// 공정 입력정보 추가/삭제 구분
    /// </summary>
    public enum InputDel
    {
        Add,
        Delete
    }
}
