namespace NordeLin.Data.Skill
{
    public class SkillInfo
    {
    }
}
