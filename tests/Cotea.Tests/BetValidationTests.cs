using System.Linq;
using TORTEZO.Framework.Base.Cotea;
using Xunit;

namespace Cotea.Tests
{
	public class BetValidationTests
	{
		static (bool, bool) Check(CoteaEngine engine, string oddId, CoteaMatchScore score, string offset = null)
		{
			return (engine.CoteaOddsDataBaseTools.IsOddValidated(score, oddId, out bool won, null, offset), won);
		}

		[Fact]
		public void OddsAreCheckedWithTheFormulasOfTheDatabaseOnAKnownScore()
		{
			var engine = Odds.Start();
			// 2-1 at half time, 3-3 at the end.
			var score = new CoteaMatchScore { HomeHalfTimeGoals = 2, AwayHalfTimeGoals = 1, HomeFullTimeGoals = 3, AwayFullTimeGoals = 3 };
			Assert.Equal((true, false), Check(engine, "1", score));
			Assert.Equal((true, true), Check(engine, "2", score));
			Assert.Equal((true, true), Check(engine, "12", score, "1:0"));
			// The handicap goal moves the final total too: 7 goals are no longer even.
			Assert.Equal((true, false), Check(engine, "11", score, "1:0"));

			// An odd without a formula, or a score with a half missing, cannot be checked.
			Assert.Equal((false, false), Check(engine, "99", score));
			score.AwayHalfTimeGoals = null;
			Assert.Equal((false, false), Check(engine, "2", score));
		}

		[Fact]
		public void FormulaLettersAreReplacedLongestFirst()
		{
			var data = new CoteaMatchScore { HomeHalfTimeGoals = 1, AwayHalfTimeGoals = 2, HomeFullTimeGoals = 4, AwayFullTimeGoals = 2 }.GetCalculableData();
			// "t1mod" before "t1" and "tfmod" before "tf": 3 goals in the first half, 6 in the match.
			Assert.True(data.IsBetValidated("t1mod==1 && tfmod==0 && t1==3 && tf==6"));
			Assert.True(data.IsBetValidated("h1==1 && a1==2 && h2==3 && a2==0 && hf==4 && af==2 && t2==3 && t2mod==1"));
			Assert.False(data.IsBetValidated(""));
		}
	}
}
