namespace Core.Model.CustomEnum
{
    //第三方接入的类型
    public enum TripartiteType
    {
        //项目自带的OA
        SelfOAuth = 0
    }
}
