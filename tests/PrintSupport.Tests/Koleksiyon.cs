using Xunit;

namespace PrintSupport.Tests
{
    // The tests share one database and one printer: they run one after another.
    [CollectionDefinition("PrintSupport", DisableParallelization = true)]
    public class Koleksiyon { }
}
