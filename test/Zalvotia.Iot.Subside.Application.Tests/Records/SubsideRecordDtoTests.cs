/*
 * Pins Num to -0.5 for one record, which equals (100.5 - 100.25) - (50.75 - 50).
 */
using Xunit;

namespace Zalvotia.Iot.Subside.Records.Dtos
{
    public class SubsideRecordDtoTests
    {
        [Fact]
        public void Num_Is_The_Base_Drop_Less_The_Node_Drop()
        {
            var record = new SubsideRecordDto { BaseDefaultValue = 100.5f, BaseValue = 100.25f, DefaultValue = 50.75f, Value = 50f };

            Assert.Equal(-0.5f, record.Num);
        }
    }
}
