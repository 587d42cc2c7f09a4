using telteTix;
using Xunit;

namespace telteTix.Tests
{
  public class TreeListViewTests
  {
    [Fact]
    public void Creates()
    {
      using (TreeListView lv = new TreeListView())
        Assert.NotNull(lv.Headers);
    }
  }
}
