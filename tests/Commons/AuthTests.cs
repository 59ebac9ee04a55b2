/*
 * Checks Auth.SEMPAUTH_CN, which decides from the SEMPAUTH_CN table whether an employee may run a
 * program under a given sequence and company. A listed employee is allowed, an unlisted one is
 * denied, and a program or sequence without an active rule allows everyone. When the database call
 * throws, the check answers false. The tests that change shared state put it back in finally
 * blocks.
 */
using System;
using Melralia.Common.Data.DBInvoke;
using Selneza.Asp.Windows.Base;
using Xunit;
using Zalvinor.China.iCUBE.Commons;

namespace Selneza.Tests.Commons
{
    // Seed: program CN2405A / 1 of company 1000 has an active rule listing only E001.
    public class AuthTests
    {
        /// <summary>A frame whose database cannot be reached.</summary>
        private class FailingFrame : MFrame
        {
            /// <summary>
            /// Every call throws, which forces the check down its error path.
            /// </summary>
            public override object Invoke(string sqlOrProc, params object[] args)
            {
                throw new InvalidOperationException("the database cannot be reached");
            }
        }

        [Fact]
        public void AListedEmployeeMayRunTheProgram()
        {
            Assert.True(Auth.SEMPAUTH_CN("CN2405A", 1, "1000", "E001"));
        }

        [Fact]
        public void AnEmployeeNotListedMayNot()
        {
            Assert.False(Auth.SEMPAUTH_CN("CN2405A", 1, "1000", "E002"));
        }

        [Fact]
        public void WithoutAnActiveRuleEveryoneMay()
        {
            // Clears any row left by an aborted run, so the insert cannot collide with it.
            DbInvoke.Query("DELETE FROM SEMPAUTH_CN WHERE CO_CD = @p1 AND EXE_NM = @p2", "1000", "AUTHTEST");
            // USE_YN 'N' makes the rule inactive, so it must count as having no rule.
            DbInvoke.Query("INSERT INTO SEMPAUTH_CN (CO_CD, EXE_NM, EXE_SQ, USE_YN) VALUES (@p1, @p2, 1, 'N')", "1000", "AUTHTEST");
            try
            {
                Assert.True(Auth.SEMPAUTH_CN("AUTHTEST", 1, "1000", "E002"));
                // The seed has no rule for sequence 2 of CN2405A.
                Assert.True(Auth.SEMPAUTH_CN("CN2405A", 2, "1000", "E002"));
            }
            finally
            {
                DbInvoke.Query("DELETE FROM SEMPAUTH_CN WHERE CO_CD = @p1 AND EXE_NM = @p2", "1000", "AUTHTEST");
            }
        }

        [Fact]
        public void AnErrorWhileCheckingDenies()
        {
            // IGlobal.IMFrame is shared by every test, so the real frame is saved and restored.
            MFrame frame = IGlobal.IMFrame;
            IGlobal.IMFrame = new FailingFrame();
            try
            {
                Assert.False(Auth.SEMPAUTH_CN("CN2405A", 1, "1000", "E001"));
            }
            finally
            {
                IGlobal.IMFrame = frame;
            }
        }
    }
}
