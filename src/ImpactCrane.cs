namespace CLTS
{
    /// <summary>
    /// 충돌 크레인 정보 (HmiScreen의 iCr1, iCr2). 화면은 생성만 하고 멤버를 호출하지 않는다.
    /// </summary>
    public class ImpactCrane
    {
        public ImpactCrane()
        {
        }
    }
}
