namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Editor of the search form on the result page (SearchResultData).
    /// </summary>
    public partial class SearchResult : ParaEditorBase<SearchResultData>
    {
        public SearchResult() : base("searchresult.dat", "SearchResult", "contentbar.tcs", "searchresult")
        {
            InitializeComponent();
        }
    }
}
