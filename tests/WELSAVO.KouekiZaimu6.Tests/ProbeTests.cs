using Xunit;
public class ProbeTests { [Fact] public void Works() { Assert.Equal(2, 1 + 1); } }
