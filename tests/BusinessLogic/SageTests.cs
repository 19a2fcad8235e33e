/*
 * Tests SageBL's submission periods. A posted period moves the next valid start date to the day
 * after its end, keeps its closing balance and logs the employee who posted it.
 */
using System;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Xunit;

namespace Garrorio.Studio.Tests.BusinessLogic
{
    [Collection("BusinessLogic")]
    public class SageTests
    {
        [Fact]
        public void ASubmittedPeriodOpensTheNextDayForTheNextSubmission()
        {
            using (BLTestContext ctx = new BLTestContext())
            {
                SageBL bl = new SageBL();
                Assert.True(bl.IsFromDateValid(new DateTime(2024, 3, 1)));
                Employee emma = AppointmentTests.NewStylist(ctx, "Emma", 1);

                Assert.True(bl.PostSubmissionDetails(new DateTime(2024, 3, 1), new DateTime(2024, 3, 7), emma, 250));

                Assert.Equal(new DateTime(2024, 3, 8), bl.GetNextValidFromDate());
                Assert.Equal(250, bl.GetLastClosingBalance());
                // 7 March falls inside the submitted period and is refused, while 8 March, the day
                // after it, is accepted.
                Assert.False(bl.IsFromDateValid(new DateTime(2024, 3, 7)));
                Assert.True(bl.IsFromDateValid(new DateTime(2024, 3, 8)));
                Assert.Equal(emma.Id, ((SageLog)Assert.Single(new SageLogDA(ctx.Session).GetAll())).EmployeeId);

                bl.PostSubmissionDetails(new DateTime(2024, 3, 8), new DateTime(2024, 3, 14), emma, 310);
                // After the second submission, exactly one consolidation row is expected.
                Assert.Equal(1, new SageConsolidationDA(ctx.Session).GetCountOf());
                Assert.Equal(new DateTime(2024, 3, 15), bl.GetNextValidFromDate());
            }
        }
    }
}
