namespace DataObjects
{
    /// <summary>
    /// Settings of the "you are here" module: the breadcrumb settings of bootsTrapBcData, which
    /// the program also writes as the prototype of its "youarehere" group.
    /// </summary>
    public class YouAreHereData : VisualTemplateDesigner.Structures.Modules.Youarehere.bootsTrapBcData
    {
    }
}
