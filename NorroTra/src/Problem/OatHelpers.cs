/*
 * Turns outcome assessment test (OAT) answers into scores, severity labels, goal sentences and
 * answer choices. Answer templates carry tokens such as [VAS], [DIFFICULTY], [current] and
 * [future], and the methods here fill them in. Difficulty scales use the five-step DiffList, where
 * each level's index is its score. The three list-scoring methods count the answers, sum a raw
 * total and pass it to GetOatScore, which picks a formula from the test description. The review,
 * goal and picker methods first filter the answer list to one question, then branch on whether its
 * single row is a VAS or DIFFICULTY template or a set of fixed choices.
 */
namespace NorroTra.Modules.Problem
{
	using CydeVo;
	using CydeVo.Model;
	using System;
	using System.Collections.Generic;
    using System.Linq;

    public static class OatHelpers
	{
		public static List<string> DiffList()
		{
			// Order matters: the index is the difficulty score, from 0 for "Extreme difficulty" up
			// to 4 for "No difficulty". GetDiff, GetDiffScore and the goal builders all rely on
			// it. A new list is built on each call.
			return new List<string>() { "Extreme difficulty", "Quite a bit of difficulty", "Moderate difficulty", "A little bit of difficulty", "No difficulty" };
		}

		public static string VasMod(string input, string value)
		{
			return input.Replace("[VAS]", value);
		}

		public static string DiffMod(string input, string value)
		{
			return input.Replace("[DIFFICULTY]", value.Capitalize());
		}

		/// <summary>
		/// Matches the two functional scale names, ignoring case; these tests report a summed
		/// difficulty total rather than a percentage.
		/// </summary>
		public static bool IsDifficulty(string OatDesc)
		{
			return OatDesc.ToUpper() == "Upper Extremity Functional Scale".ToUpper() || OatDesc.ToUpper() == "Lower Extremity Functional Scale".ToUpper();
		}

		/// <summary>
		/// ID-based check, used by GetOatAnswerList where only the OAT ID is at hand.
		/// </summary>
		public static bool IsDifficulty(int OatID)
		{
			return OatID == 4 || OatID == 5;
		}

		public static string GetDiff(int i)
		{
			// Clamping lets goal code ask for a level past either end: GetDiff(5) and GetDiff(6)
			// both give "No difficulty", and GetDiff(-1) gives "Extreme difficulty".
			if (i > 4)
			{
				i = 4;
			}
			if (i < 0)
			{
				i = 0;
			}
			return DiffList()[i];
		}

		public static int GetDiffScore(string diff)
		{
			// List.IndexOf is exact and case-sensitive, so any text not spelled as in DiffList
			// yields -1.
			return DiffList().IndexOf(diff);
		}

		public static string CandF(string input, string current, string future)
		{
			return input.Replace("[current]", current).Replace("[future]", future);
		}

		public static bool IsCandF(string input)
		{
			return input.Contains("[current]") || input.Contains("[future]");
		}

		/// <summary>
		/// Total is the raw sum, Questions the item count and Answered the count with text. The
		/// description must match a name exactly, because only the difficulty check ignores case.
		/// The Answered text reads, for example, "9/10 questions answered".
		/// </summary>
		public static OatScore GetOatScore(string OatDesc, int Total, int Questions, int Answered)
		{
			OatScore result = new OatScore();
			result.Unit = "%";
			bool showlabel = true;
			if (OatDesc == "Headache Disability Index")
			{
				// Used as the percentage directly, with no scaling.
				result.Score = Total;
			}
			else if (IsDifficulty(OatDesc))
			{
				// Difficulty scales report the raw sum out of 80 and get no label. At 0 to 4 per
				// answer, 80 is 20 answers at "No difficulty". When Total is 0, Score stays as the
				// new OatScore set it.
				result.Unit = "/80";
				showlabel = false;
				if (Total > 0)
				{
					result.Score = Total;
				}
			}
			else if (OatDesc == "Carpal Tunnel Questionnaire")
			{
				if (Total > 0)
				{
					// Each unanswered item takes 5 off the 55-point maximum. Example: 11 items, 10
					// answered and Total 30 give 30 / 50 * 100 = 60.
					result.Score = Convert.ToInt32(Math.Round(Total.CDec() / (55 - (Questions - Answered) * 5).CDec() * 100.CDec(), 0));
				}
			}
			else if (OatDesc == "Shoulder Pain and Difficulty Index")
			{
				if (Total > 0)
				{
					// Each unanswered item takes 10 off the 130-point maximum. Example: 13 items,
					// 12 answered and Total 60 give 60 / 120 * 100 = 50.
					result.Score = Convert.ToInt32(Math.Round(Total.CDec() / (130 - (Questions - Answered) * 10).CDec() * 100.CDec(), 0));
				}
			}
			else if (OatDesc == "Functional Rating Index")
			{
				// Uses a fixed 40-point maximum whatever the unanswered count. Total 25 gives
				// 62.5, which Math.Round sends to the even value 62.
				result.Score = Convert.ToInt32(Math.Round(Total.CDec() / 40.CDec() * 100.CDec(), 0));
			}
			else
			{
				// Every other test is scaled from 50 points, so Total 17 gives 34.
				result.Score = Convert.ToInt32(Math.Round(Total.CDec() / 50.CDec() * 100.CDec(), 0));
			}

			if (showlabel)
			{
				// The bands cover every integer: under 10, 10–29, 30–49, 50–69, and 70 or more.
				// Example: 34 is Moderate Disability.
				if (result.Score < 10)
				{
					result.Label = "No Disability";
				}
				else if (result.Score >= 10 && result.Score <= 29)
				{
					result.Label = "Mild Disability";
				}
				else if (result.Score >= 30 && result.Score <= 49)
				{
					result.Label = "Moderate Disability";
				}
				else if (result.Score >= 50 && result.Score <= 69)
				{
					result.Label = "Severe Disability";
				}
				else if (result.Score >= 70)
				{
					result.Label = "Complete Disability";
				}
			}

			result.Answered = Answered.ToString() + "/" + Questions.ToString() + " questions answered";

			return result;
		}

		/// <summary>
		/// Formats a stored score with the same unit and bands as GetOatScore, without recomputing
		/// it. Example: 34 gives "34% (Moderate Disability)", while a difficulty scale gives
		/// "52/80" with no label.
		/// </summary>
		public static string FormatOatScore(string OatDesc, int Score)
		{
			string unit = "%";
			string label = "";
			bool showlabel = true;
			if (IsDifficulty(OatDesc))
			{
				unit = "/80";
				showlabel = false;
			}
			if (showlabel)
			{
				if (Score < 10)
				{
					label = "No Disability";
				}
				else if (Score >= 10 && Score <= 29)
				{
					label = "Mild Disability";
				}
				else if (Score >= 30 && Score <= 49)
				{
					label = "Moderate Disability";
				}
				else if (Score >= 50 && Score <= 69)
				{
					label = "Severe Disability";
				}
				else if (Score >= 70)
				{
					label = "Complete Disability";
				}
			}
			return Score.ToString() + unit + (label.Length > 0 ? " (" + label + ")" : "");
		}

		/// <summary>
		/// A null list scores 0 of 0 answered. Blank or whitespace answers count as unanswered.
		/// Difficulty scales sum the DiffList index of each non-blank answer; other tests sum every
		/// question's stored Score, answered or not.
		/// </summary>
		public static OatScore GetOatScoreFromProblemOatList(string OatDesc, List<ProblemOatQuestion> questions)
		{
			int total = 0;
			int noQuestions = 0;
			int noAnswered = 0;
			if (questions != null)
			{
				foreach (ProblemOatQuestion q in questions)
				{
					noQuestions += 1;
					if (q.Answer.Trim().Length > 0)
					{
						noAnswered += 1;
					}
					if (IsDifficulty(OatDesc))
					{
						if (q.Answer.Trim().Length > 0)
						{
							total += OatHelpers.GetDiffScore(q.Answer);
						}
					}
					else
					{
						total += q.Score;
					}
				}
			}
			return GetOatScore(OatDesc, total, noQuestions, noAnswered);
		}

        /// <summary>
        /// Counts and sums the same way as GetOatScoreFromProblemOatList, over portal answers.
        /// </summary>
        public static OatScore GetOatScoreFromPortalProblemOatList(string OatDesc, List<PortalProblemOat> questions)
		{
			int total = 0;
			int noQuestions = 0;
			int noAnswered = 0;
			if (questions != null)
			{
				foreach (PortalProblemOat q in questions)
				{
					noQuestions += 1;
					if (q.Answer.Trim().Length > 0)
					{
						noAnswered += 1;
					}
					if (IsDifficulty(OatDesc))
					{
						if (q.Answer.Trim().Length > 0)
						{
							total += OatHelpers.GetDiffScore(q.Answer);
						}
					}
					else
					{
						total += q.Score;
					}
				}
			}
			return GetOatScore(OatDesc, total, noQuestions, noAnswered);
		}

		/// <summary>
		/// Same logic as GetOatScoreFromPortalProblemOatList.
		/// </summary>
		public static OatScore GetOatScoreFromPortalProblemList(string OatDesc, List<PortalProblemOat> questions)
		{
			int total = 0;
			int noQuestions = 0;
			int noAnswered = 0;
			if (questions != null)
			{
				foreach (PortalProblemOat q in questions)
				{
					noQuestions += 1;
					if (q.Answer.Trim().Length > 0)
					{
						noAnswered += 1;
					}
					if (IsDifficulty(OatDesc))
					{
						if (q.Answer.Trim().Length > 0)
						{
							total += OatHelpers.GetDiffScore(q.Answer);
						}
					}
					else
					{
						total += q.Score;
					}
				}
			}
			return GetOatScore(OatDesc, total, noQuestions, noAnswered);
		}

		public static OatAnswerReviewResp GetOatAnswerReview(List<OatAnswer> AnswerList, int OatQuestionID, string Answer)
		{
			OatAnswerReviewResp result = new OatAnswerReviewResp();

			if (Answer.Trim().Length == 0)
			{
				return result;
			}

			List<OatAnswer> answerlist = new List<OatAnswer>();
			foreach (OatAnswer a in AnswerList)
			{
				if (a.OatQuestionID == OatQuestionID)
				{
					answerlist.Add(a);
				}
			}

			// A lone row described "VAS" is a numeric-scale template, and the answer itself is the
			// score.
			if (answerlist.Count == 1 && answerlist[0].Description == "VAS")
			{
				//Visual Analog Scale
				result.Score = Convert.ToInt32(Answer);
				// The goal asks for one point lower: an answer of 6 fills [current] with 6 and
				// [future] with 5. A score of 0 gets an empty goal.
				result.Goal = result.Score > 0 ? CandF(answerlist[0].Goal, result.Score.ToString(), (result.Score - 1).ToString()) : "";
				result.Review = answerlist[0].Review.Replace("[VAS]", Answer);
			}
			else if (answerlist.Count == 1 && answerlist[0].Description == "DIFFICULTY")
			{
				//Difficulty
				if (Answer.Length > 0)
				{
					// For unmatched text the score is -1, so no goal is set, but the review is
					// still filled.
					result.Score = OatHelpers.GetDiffScore(Answer);
					if (result.Score == 4)
					{
						result.Goal = "";
					}
					else if (result.Score > -1)
					{
						// The target is two levels better, clamped by GetDiff. Example: "Extreme
						// difficulty" (0) aims at "moderate difficulty", while level 3 asks for 5
						// and gets "no difficulty".
						result.Goal = CandF(answerlist[0].Goal, Answer.ToLower().Quote(), OatHelpers.GetDiff(result.Score + 2).ToLower().Quote());
					}
					result.Review = DiffMod(answerlist[0].Review, Answer);
				}
			}
			else
			{
				//Other
				foreach (OatAnswer a in answerlist)
				{
					// Choice answers match on description, ignoring case; the first match supplies
					// the stored score, goal and review.
					if (a.Description.ToLower() == Answer.ToLower())
					{
						result.Score = a.Score;
						result.Goal = a.Goal;
						result.Review = a.Review;
						break;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// A Score of 0 is treated as unknown and derived from the answer where possible.
		/// </summary>
		public static List<string> GetOatAnswerGoalList(List<OatAnswer> AnswerList, int OatQuestionID, string Answer, int Score)
		{
			List<string> results = new List<string>();

			if (Answer.Trim().Length == 0)
			{
				return results;
			}

			List<OatAnswer> answerlist = new List<OatAnswer>();
			foreach (OatAnswer a in AnswerList)
			{
				if (a.OatQuestionID == OatQuestionID)
				{
					answerlist.Add(a);
				}
			}

			if (answerlist.Count == 1 && answerlist[0].Description == "VAS")
			{
				//Visual Analog Scale
				if (Score == 0 && Answer.IsNumeric())
				{
					Score = Convert.ToInt32(Answer);
				}
				if (Score == 0)
				{
					return results;
				}
				// Builds one goal per lower value: Score 3 gives targets 2, 1 and 0, in that
				// order.
				for (int i = Score - 1; i >= 0; i += -1)
				{
					results.Add(CandF(answerlist[0].Goal, Score.ToString(), i.ToString()));
				}
			}
			else if (answerlist.Count == 1 && answerlist[0].Description == "DIFFICULTY")
			{
				//Difficulty
				if (Answer.Length > 0)
				{
					if (Score == 0)
					{
						Score = OatHelpers.GetDiffScore(Answer);
					}
					// Builds one goal per better level: Score 1 gives levels 2, 3 and 4. An
					// unmatched answer (-1) gives all five levels.
					for (int i = Score + 1; i <= 4; i++)
					{
						results.Add(CandF(answerlist[0].Goal, Answer.ToLower().Quote(), OatHelpers.GetDiff(i).ToLower().Quote()));
					}
				}
			}
			else
			{
				//Other
				for (int i = Score - 1; i >= 0; i += -1)
				{
					// Collects distinct, non-empty goals of answers scored at or below Score. The
					// outer loop runs Score times, so nothing is collected when Score is 0 or
					// less.
					foreach (OatAnswer a in answerlist)
					{
						if (a.Score <= Score && a.Goal.Length > 0)
						{
							if (!results.Contains(a.Goal))
							{
								results.Add(a.Goal);
							}
						}
					}
				}
			}
			return results;
		}

		/// <summary>
		/// Loads a question's answers from the database. For difficulty OATs and work questions,
		/// the first row is a template that is expanded into one new OatAnswer per level, with the
		/// level index or work item ID as its score.
		/// </summary>
		public static List<OatAnswer> GetOatAnswerList(int OatID, OatQuestion q)
		{
			List<OatAnswer> results = new List<OatAnswer>();

			List<OatAnswer> list;
			using (OatBp OatBp = new OatBp(Constants.TheUser.ConnectionString))
			{
                list = OatBp.GetOatAnswerListForQuestion(OatID, q.ID);
            }

			if (list.Count > 0 && OatHelpers.IsDifficulty(OatID))
			{
				List<string> diffList = OatHelpers.DiffList();

				// Diff list
				for (int i = 0; i < diffList.Count; i++)
				{
					string temp;
					if (i == diffList.Count - 1)
					{
						temp = "";
					}
					else
					{
						// Each level's goal moves to the next better level; the last level, "No
						// difficulty", gets an empty goal.
						temp = list[0].Goal.Replace("[current]", diffList[i].ToLower().Quote()).Replace("[future]", diffList[i + 1].ToLower().Quote());
					}
					results.Add(new OatAnswer(q.ID, diffList[i], i, list[0].Review.Replace("[DIFFICULTY]", diffList[i]), temp));
				}
			}
			else if (q.Work && list.Count > 0)
			{
				OatAnswer single_answer = list[0];
				List<IdAndDesc> work_list;
				using (OatBp ApiToolsBp = new OatBp(Constants.TheUser.ConnectionString))
				{
					// The work items follow the same pattern: each goal points to the next item,
					// the last item has none, and the item ID becomes the score.
					work_list = ApiToolsBp.GetOatWorkList(OatHelpers.IsDifficulty(OatID));
                }
				for (int i = 0; i < work_list.Count; i++)
				{
					string temp;
					if (i == work_list.Count - 1)
					{
						temp = "";
					}
					else
					{
						temp = single_answer.Goal.Replace("[current]", work_list[i].Description.ToLower().Quote()).Replace("[future]", work_list[i + 1].Description.ToLower().Quote());
					}
					results.Add(new OatAnswer(q.ID, work_list[i].Description, work_list[i].ID, single_answer.Review.Replace("[DIFFICULTY]", work_list[i].Description), temp));
				}
			}
			else if (q.Description.ToLower() == q.Description.ToLower())
			{
				// Here the stored rows are kept, filtered to this question; an empty database
				// result also ends up here and yields an empty list.
				foreach (OatAnswer row in list)
				{
					if (row.OatQuestionID == q.ID)
					{
						results.Add(row);
					}
				}
			}

			return results;
		}

		/// <summary>
		/// Builds (value, display) pairs for picking one question's answer.
		/// </summary>
		public static List<Tuple<string, string>> GetOatAnswerList(List<OatAnswer> AnswerList, int OatQuestionID)
		{
			List<Tuple<string, string>> results = new List<Tuple<string, string>>();

			List<OatAnswer> answerlist = new List<OatAnswer>();
			foreach (OatAnswer a in AnswerList)
			{
				if (a.OatQuestionID == OatQuestionID)
				{
					answerlist.Add(a);
				}
			}

			if (answerlist.Count == 1 && answerlist[0].Description == "VAS")
			{
				//Visual Analog Scale
				for (int i = 10; i >= 0; i += -1)
				{
					// Produces eleven entries, from "10" down to "0", with the same value and
					// display.
					results.Add(new Tuple<string, string>(i.ToString(), i.ToString()));
				}
			}
			else if (answerlist.Count == 1 && answerlist[0].Description == "DIFFICULTY")
			{
				//Difficulty
				int i = 0;
				foreach (string s in OatHelpers.DiffList())
				{
					// The display prefixes the score, for example "(2) Moderate difficulty".
					results.Add(new Tuple<string, string>(s, string.Concat("(", i.ToString(), ") ", s)));
					i += 1;
				}
			}
			else
			{
				//Other
				foreach (OatAnswer a in answerlist)
				{
					results.Add(new Tuple<string, string>(a.Description, a.Display));
				}
			}

			return results;
		}

	}
}
