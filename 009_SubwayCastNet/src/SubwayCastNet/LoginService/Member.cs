namespace SubwayCastNet.LoginService
{
    /// <summary>
    /// 会员信息（QueryBaUser 的返回类型）
    /// </summary>
    public class Member
    {
    }
}
