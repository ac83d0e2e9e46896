/*
 * Turns one poker situation into teaching figures. CalcEf sends two hole cards with no board to a
 * preflop expected-value grid, and two hole cards with three or more board cards through a
 * postflop chain that fills one shared EFResult step by step. Later steps read what earlier ones
 * stored: Calc_PER needs Outs.Value, and Calc_Committed needs Strength.Value and SPR, so the call
 * order in CalcEf matters. The ratio and commitment helpers are plain arithmetic.
 * Calc_BetterVillainHands enumerates concrete card combos, while Calc_PreflopEV loops over the
 * 13x13 grid of starting-hand classes (suited above the diagonal, offsuit below, pairs on it).
 */
using System;
using System.Linq;

using QInterfaces.Enums;
using QInterfaces.Abstract;
using MelraTro;

namespace BralaNia
{
	public partial class EducaFuerza : AEducaFuerza
	{
		/// <summary>
		/// Both fractions have the form amount / (pot + 2 * amount), and each stays 0 when its
		/// denominator is not positive. PMEAI uses the stack behind over Pot + 2*(HeroBet +
		/// EffStackBehind). PMECall caps the amount to call at the stack behind: Pot 100,
		/// VillainBet 40, HeroBet 0 and stack 500 give 40 / 180 ≈ 0.222.
		/// </summary>
		private void Calc_PME(EFParams param,ref EFResult result)
		{
			result.PMEAI=0.0f;
			result.PMECall=0.0f;
			if(param.Pot+2.0f*(param.HeroBet+param.EffStackBehind)>0.0f)
				result.PMEAI=param.EffStackBehind/(param.Pot+2.0f*(param.HeroBet+param.EffStackBehind));
			if(param.Pot+2.0f*Math.Min(param.VillainBet-param.HeroBet,param.EffStackBehind)>0.0f)
				result.PMECall=Math.Min(param.VillainBet-param.HeroBet,param.EffStackBehind)/(param.Pot+2.0f*Math.Min(param.VillainBet-param.HeroBet,param.EffStackBehind));
		}
		private void Calc_PER(EFParams param,ref EFResult result)
		{
			result.PER=0.0f;
			result.PER1=0.0f;
			if(param.NBoard==3 && result.Outs.Value>0)
			{
				// With three board cards and two hole cards, 47 cards are unseen, so PER is one
				// minus the chance of missing on both of the next two cards. For 9 outs this is 1
				// - (38/47)(37/46) ≈ 0.350, while PER1 is the one-card figure 9/47 ≈ 0.191.
				// Outs.Value may be fractional (1.5, 2.5) and is used as is.
				result.PER=1.0f-(52.0f-param.NBoard-2.0f-result.Outs.Value)/(52.0f-param.NBoard-2.0f)*(51.0f-param.NBoard-2.0f-result.Outs.Value)/(51.0f-param.NBoard-2.0f);
				result.PER1=1.0f-(52.0f-param.NBoard-2.0f-result.Outs.Value)/(52.0f-param.NBoard-2.0f);
			}
			else if(param.NBoard==4 && result.Outs.Value>0)
			{
				// On the turn 46 cards are unseen and one is to come, so PER and PER1 are the same
				// figure: 8 outs give 8/46 ≈ 0.174. A river board, or zero outs, leaves both at 0.
				result.PER=1.0f-(52.0f-param.NBoard-2.0f-result.Outs.Value)/(52.0f-param.NBoard-2.0f);
				result.PER1=result.PER;
			}
		}
		private void Calc_SPR(EFParams param,ref EFResult result)
		{
			result.SPR=0.0f;
			// Hero's bet plus the stack behind, over the pot: (20 + 280) / 100 = 3. A pot of zero
			// or less leaves SPR at 0.
			if(param.Pot>0.0f) result.SPR=(param.HeroBet+param.EffStackBehind)/param.Pot;
		}
		/// <summary>
		/// Maps Strength, PreflopClass and SPR to a commitment level through fixed SPR cut-offs,
		/// each branch testing the lowest cut-off first. It must run after Calc_Strength and
		/// Calc_SPR. A PreflopClass other than Nit, Tight, Semiloose or Loose matches no branch and
		/// keeps the NoCommitted set first.
		/// </summary>
		private void Calc_Committed(EFParams param,ref EFResult result)
		{
			result.Committed.Value=CommittedClass.NoCommitted;
			switch(result.Strength.Value)
			{
			case StrengthClass.Nothing:
				result.Committed.Value=CommittedClass.NoCommitted;
				break;
			case StrengthClass.Weak:
				if(param.PreflopClass==PreflopClass.Nit || param.PreflopClass==PreflopClass.Tight)
				{
					if(result.SPR<=0.5) result.Committed.Value=CommittedClass.SadlyCommitted;
					else result.Committed.Value=CommittedClass.NoCommitted;
				}
				else if(param.PreflopClass==PreflopClass.Semiloose)
				{
					if(result.SPR<=1.0) result.Committed.Value=CommittedClass.SadlyCommitted;
					else result.Committed.Value=CommittedClass.NoCommitted;
				}
				else if(param.PreflopClass==PreflopClass.Loose)
				{
					// Weak with Loose is the only Weak case that can reach HappilyCommitted, at
					// SPR 0.5 or below. SPR 3 gives SadlyCommitted, and SPR 6 gives NoCommitted.
					if(result.SPR<=0.5) result.Committed.Value=CommittedClass.HappilyCommitted;
					else if(result.SPR<=5) result.Committed.Value=CommittedClass.SadlyCommitted;
					else result.Committed.Value=CommittedClass.NoCommitted;
				}
				break;
			case StrengthClass.Medium:
				if(param.PreflopClass==PreflopClass.Nit || param.PreflopClass==PreflopClass.Tight)
				{
					if(result.SPR<=0.5) result.Committed.Value=CommittedClass.HappilyCommitted;
					else if(result.SPR<=3.0) result.Committed.Value=CommittedClass.SadlyCommitted;
					else result.Committed.Value=CommittedClass.NoCommitted;
				}
				else if(param.PreflopClass==PreflopClass.Semiloose)
				{
					// Example: Medium with Semiloose at SPR 3 is above 2.0 but not above 5.0, so
					// it is SadlyCommitted.
					if(result.SPR<=2.0) result.Committed.Value=CommittedClass.HappilyCommitted;
					else if(result.SPR<=5.0) result.Committed.Value=CommittedClass.SadlyCommitted;
					else result.Committed.Value=CommittedClass.NoCommitted;
				}
				else if(param.PreflopClass==PreflopClass.Loose)
				{
					if(result.SPR<=5.0) result.Committed.Value=CommittedClass.HappilyCommitted;
					else if(result.SPR<=8.0) result.Committed.Value=CommittedClass.SadlyCommitted;
					else result.Committed.Value=CommittedClass.NoCommitted;
				}
				break;
			case StrengthClass.Strong:
				if(param.PreflopClass==PreflopClass.Nit || param.PreflopClass==PreflopClass.Tight)
				{
					if(result.SPR<=4.0) result.Committed.Value=CommittedClass.HappilyCommitted;
					else if(result.SPR<=8.0) result.Committed.Value=CommittedClass.SadlyCommitted;
					else result.Committed.Value=CommittedClass.NoCommitted;
				}
				else if(param.PreflopClass==PreflopClass.Semiloose)
				{
					if(result.SPR<=6.0) result.Committed.Value=CommittedClass.HappilyCommitted;
					else if(result.SPR<=15.0) result.Committed.Value=CommittedClass.SadlyCommitted;
					else result.Committed.Value=CommittedClass.NoCommitted;
				}
				else if(param.PreflopClass==PreflopClass.Loose)
				{
					// Strong with Loose stays HappilyCommitted up to SPR 15 and SadlyCommitted up
					// to 35. Only deeper stacks give NoCommitted.
					if(result.SPR<=15.0) result.Committed.Value=CommittedClass.HappilyCommitted;
					else if(result.SPR<=35.0) result.Committed.Value=CommittedClass.SadlyCommitted;
					else result.Committed.Value=CommittedClass.NoCommitted;
				}
				break;
			// Every strength other than the four named above lands here. Nit or Tight gives
			// HappilyCommitted up to SPR 15 and SadlyCommitted above, so never NoCommitted.
			// Semiloose switches at 20, and Loose is always HappilyCommitted.
			default:
				if(param.PreflopClass==PreflopClass.Nit || param.PreflopClass==PreflopClass.Tight)
				{
					if(result.SPR<=15.0) result.Committed.Value=CommittedClass.HappilyCommitted;
					else result.Committed.Value=CommittedClass.SadlyCommitted;
				}
				else if(param.PreflopClass==PreflopClass.Semiloose)
				{
					if(result.SPR<=20.0) result.Committed.Value=CommittedClass.HappilyCommitted;
					else result.Committed.Value=CommittedClass.SadlyCommitted;
				}
				else if(param.PreflopClass==PreflopClass.Loose)
				{
					result.Committed.Value=CommittedClass.HappilyCommitted;
				}
				break;
			}
		}
		/// <summary>
		/// Counts the villain two-card combos in the percentage range that beat the hero on the
		/// current board. For combos the hero beats or ties, it can also count the runouts that
		/// would put the villain ahead.
		/// </summary>
		private void Calc_BetterVillainHands(EFParams param,ref EFResult result)
		{
			// Grids are indexed [suit, value], with an ace stored at 13. Aces are mirrored into
			// index 0 below, but every enumeration loop starts at value 1, so each ace is tried
			// once, as 13.
			bool[,] cardStart=new bool[4,14];
			bool[,] card=new bool[4,14];
			bool[,] cardA=new bool[4,14];
			int[] ch=new int[param.NHole];
			int[] cd=new int[param.NBoard];
			int[] cb=new int[param.NHole+param.NBoard];
			for(int i=0;i<(param.NHole+param.NBoard);i++)
			{
				if(i<param.NHole)
				{
					cardStart[(int)param.Hole[i].Color,(int)param.Hole[i].Value]=true;
					cardA[(int)param.Hole[i].Color,(int)param.Hole[i].Value]=true;
				}
				else
				{
					card[(int)param.Board[i-param.NHole].Color,(int)param.Board[i-param.NHole].Value]=true;
					cardA[(int)param.Board[i-param.NHole].Color,(int)param.Board[i-param.NHole].Value]=true;
				}
			}
			// Values are scanned upward and suits inside each value, so ch, cd and cb come out
			// ascending. The ace mirror at index 0 is written after index 0 has already been
			// passed, so no ace is listed twice.
			int hcount=0;int bcount=0;int cbcount=0;
			for(int j=0;j<14;j++)
			{
				for(int i=0;i<4;i++)
				{
					if(cardStart[i,j])
					{
						if(j==13)
						{
							cardStart[i,0]=true;ch[hcount]=13;cardA[i,0]=true;cb[cbcount]=13;
						}
						else
						{
							ch[hcount]=j;cb[cbcount]=j;
						}
						hcount++;cbcount++;
					}
					if(card[i,j])
					{
						if(j==13)
						{
							card[i,0]=true;cd[bcount]=13;cardA[i,0]=true;cb[cbcount]=13;
						}
						else
						{
							cd[bcount]=j;cb[cbcount]=j;
						}
						bcount++;cbcount++;
					}
				}
			}
			// CS marks the two cards currently given to the villain, so the runout loops can skip
			// them.
			bool[,] CS=new bool[4,14];
			result.BetterHands.Percentage=0.0d;
			result.BetterHands.Text="";
			if(param.BetterVillainHands)
			{
				// The Range is built from the VillainRange percentage under the SklanskyChubukov
				// ranking; only its Pairs grid, Percentage and Names are used below.
				Range range=new Range(RankName.SklanskyChubukov,param.VillainRange);
				int callh=0;int callvh=0;int callhb=0;int callvhb=0;
				EFCard[] cardsHand=new EFCard[param.NHole+param.NBoard];
				for(int i=0;i<param.NHole+param.NBoard;i++)
				{
					if(i<param.NHole) cardsHand[i]=(EFCard)param.Hole[i];
					else cardsHand[i]=(EFCard)param.Board[i-param.NHole];
				}
				Hand handHeroT=new Hand(cardsHand);
				// The first card walks each suit and the values 1..13. The second starts just
				// after it in the same suit, or at value 1 in a later suit, so each unordered pair
				// of unseen cards is tried exactly once.
				for (int kc=0;kc<4;kc++)
					for(int kv = 1;kv<14;kv++)
					{
						// cardA already holds every hole and board card, so a card is free exactly
						// when cardA is false for it.
						if(!card[kc,kv] && !cardA[kc,kv])
						{
							CS[kc,kv]=true;
							for( int kccs=kc;kccs<4;kccs++)
							{
								int kvm;
								if(kc==kccs) kvm=kv+1;
								else kvm=1;
								for(int kvcs=kvm;kvcs<14;kvcs++)
								{
									if( !(!card[kccs,kvcs] && !cardA[kccs,kvcs]) || CS[kccs,kvcs])
									{}
									else
									{
										CS[kccs,kvcs]=true;
										// The grid index is 13 minus the value, so an ace maps to
										// 0. Same-suit combos read Pairs[smaller, larger] above
										// the diagonal, and different-suit combos read below it,
										// with pairs landing on the diagonal. AKs reads [0,1] and
										// AKo reads [1,0]. Combos outside the range are skipped.
										if((kc==kccs && (!range.Pairs[
											Math.Min(13-kv,13-kvcs),
											Math.Max(13-kv,13-kvcs)]))||(kc!=kccs && !range.Pairs[
											Math.Max(13-kv,13-kvcs),
											Math.Min(13-kv,13-kvcs)]))
										{}
										else
										{
											// The villain hand is the board followed by the two
											// candidate cards. The array length NBoard+NHole fits
											// because CalcEf only calls with two hole cards.
											EFCard[] bcards=new EFCard[param.NBoard+param.NHole];
											for(int k=0;k<param.NBoard;k++)
											{
												bcards[k]=(EFCard)param.Board[k];
											}
											bcards[param.NBoard]=new EFCard((CardValue)kv,(CardColor)kc);
											bcards[param.NBoard+1]=new EFCard((CardValue)kvcs,(CardColor)kccs);
											Hand handTI=new Hand(bcards);
											// callvh counts each possible in-range combo, and
											// callvhb counts those with a strictly higher
											// HandWeight. A tie therefore counts as not better.
											callvh++;
											if(handHeroT.HandWeight<handTI.HandWeight)
											{callvhb++;}
											else
											{
												// Only combos the hero currently beats or ties are
												// tested for vulnerability. On a five-card board the
												// counters are zeroed instead, so no vulnerability
												// line appears.
												if(param.Vulnerability)
												{
													if(param.NBoard==3)
													{
														// Flop: every unordered pair of turn and river cards
														// that is neither known nor held by the villain. The
														// first runout card is marked in cardA while its
														// partners are enumerated, then unmarked, so the
														// next villain combo sees the original set.
														for( int kdf=0;kdf<4;kdf++)
															for(int kvf = 1;kvf<14;kvf++)
																if( !(!card[kdf,kvf] && !cardA[kdf,kvf]) || CS[kdf,kvf])
																{}
																else
																{
																	cardA[kdf,kvf]=true;
																	for( int kccf=kdf;kccf<4;kccf++)
																	{
																		int kvmf;
																		if(kdf==kccf) kvmf=kvf+1;
																		else kvmf=1;
																		for(int kvcf=kvmf;kvcf<14;kvcf++)
																		{
																			if( !(!card[kccf,kvcf] && !cardA[kccf,kvcf]) || CS[kccf,kvcf])
																			{}
																			else
																			{	
																				cardA[kccf,kvcf]=true;
																				// Seven-card arrays: the first NBoard+2 entries are
																				// copied (the hero's hole cards plus board, or the
																				// board plus the villain combo), then the runout
																				// cards are appended to both. callh counts runouts,
																				// and callhb counts those where the villain's weight
																				// ends higher.
																				EFCard[] cardsHandV=new EFCard[7];
																				EFCard[] bcards2=new EFCard[7];
																				for(int k=0;k<param.NBoard+2;k++)
																				{cardsHandV[k]=cardsHand[k];bcards2[k]=bcards[k];}
																				cardsHandV[param.NBoard+2]=new EFCard((CardValue)kvf,(CardColor)kdf);
																				cardsHandV[param.NBoard+3]=new EFCard((CardValue)kvcf,(CardColor)kccf);
																				bcards2[param.NBoard+2]=new EFCard((CardValue)kvf,(CardColor)kdf);
																				bcards2[param.NBoard+3]=new EFCard((CardValue)kvcf,(CardColor)kccf);
																				callh++;
																				Hand handHeroF=new Hand(cardsHandV);
																				Hand handHeroFI=new Hand(bcards2);
																				if(handHeroF.HandWeight<handHeroFI.HandWeight)
																				{callhb++;}
																				cardA[kccf,kvcf]=false;
																			}
																		}
																	}
																	cardA[kdf,kvf]=false;
																}
													}
													else if(param.NBoard==4)
													{
														// Turn: the same test with a single river card.
														for( int kdf=0;kdf<4;kdf++)
															for(int kvf = 1;kvf<14;kvf++)
															{
																if( !(!card[kdf,kvf] && !cardA[kdf,kvf]) || CS[kdf,kvf])
																{}
																else
																{
																	cardA[kdf,kvf]=true;
																	EFCard[] cardsHandV=new EFCard[7];
																	EFCard[] bcards2=new EFCard[7];
																	for(int k=0;k<param.NBoard+2;k++)
																	{cardsHandV[k]=cardsHand[k];bcards2[k]=bcards[k];}
																	cardsHandV[param.NBoard+2]=new EFCard((CardValue)kvf,(CardColor)kdf);
																	bcards2[param.NBoard+2]=new EFCard((CardValue)kvf,(CardColor)kdf);
																	callh++;
																	Hand handHeroF=new Hand(cardsHandV);
																	Hand handHeroFI=new Hand(bcards2);
																	if(handHeroF.HandWeight<handHeroFI.HandWeight)
																		callhb++;
																	cardA[kdf,kvf]=false;
																}
															}
													}
													else if(param.NBoard==5) {callh=0;callhb=0;}
												}
											}
										}
										// Release the villain cards in reverse order, so CS again
										// holds only the first card, then nothing, before the next
										// candidate.
										CS[kccs,kvcs]=false;
									}
								}
							}
							CS[kc,kv]=false;
						}
					}
				// Percentage stays 0 when no in-range combo is possible. For example, 12 better
				// combos out of 300 gives 4.00.
				if(callvh>0) result.BetterHands.Percentage=(double)callvhb/(double)callvh*100.0d;
				result.BetterHands.Grade.Value=result.BetterHands.Percentage;
				// Range names are listed only for ranges below 100 percent.
				if(param.VillainRange<100)
					result.BetterHands.Text+="Villain Range("+range.Percentage.ToString("F")+"%): "+range.Names+"\n";
				else
					result.BetterHands.Text+="Villain Range("+range.Percentage.ToString("F")+"%)"+"\n";
				result.BetterHands.Text+="Better Villain Hands: "+result.BetterHands.Percentage.ToString("F")+"% ("+callvhb.ToString()+"/"+callvh.ToString()+")"+"\n";
				// Vulnerability and its text line are written only when some runout puts the
				// villain ahead. callh is summed over every in-range combo the hero currently
				// beats or ties.
				if(callhb>0)
				{
					result.BetterHands.Vulnerability=(double)callhb/(double)callh*100.0d;
					result.BetterHands.Text+="Vulnerability: "+result.BetterHands.Vulnerability.ToString("F")+"% ("+callhb.ToString()+"/"+callh.ToString()+")";
				}
			}
		}
		/// <summary>
		/// For every hero class of the 13x13 grid, adds up EV against the villain classes in the
		/// open range. Classes that open but do not call win the hero bet, dead money and stack.
		/// Classes that call score the hero's equity share of the raked all-in pot. The hero's own
		/// class is then read out of the grid.
		/// </summary>
		private void Calc_PreflopEV(EFParams param,ref EFResult result)
		{
			ProbPreflop pp=new ProbPreflop();
			// Same grid and ascending sort as in Calc_BetterVillainHands, for two hole cards:
			// cs[0] is the lower value and cs[1] the higher.
			bool[,] crd=new bool[4,14];
			int[] cs=new int[param.NHole];
			for(int k1=0;k1<param.NHole;k1++)
			{
				crd[(int)param.Hole[k1].Color,(int)param.Hole[k1].Value]=true;
			}
			int hcount=0;
			for(int cvk=0;cvk<14;cvk++)
			{
				for(int ccd=0;ccd<4;ccd++)
				{
					if(crd[ccd,cvk])
					{
						if(cvk==13)
						{
							crd[ccd,0]=true;cs[hcount]=13;
						}
						else
						{
							cs[hcount]=cvk;
						}
						hcount++;
					}
				}
			}
			double totalAmount=param.DeadMoney;
			double stackAmount=param.EffectiveStack;
			double villainOR=param.VillainORRange;
			double villainF3=param.VillainF3Bet;
			// The calling range is the part of the open range that does not fold to the 3-bet:
			// open 20 with fold-to-3bet 25 gives 20 * 0.75 = 15.
			double villainC=villainOR*(1.0d-villainF3/100.0d);
			double bet=param.VillainORBet;
			double bb=param.BigBlind;
			double rake=param.Rake;
			double outM=0.0d;
			// A stack, open percentage, bet or big blind of zero or less skips the whole estimate
			// and sets PreflopEV to 0.
			if(stackAmount>0.0 && villainOR>0 && bet>0.0 && bb>0.0)
			{
				Range orRange=new Range(RankName.SklanskyChubukov,Math.Max(Math.Min(villainOR,100),0));
				Range cRange=new Range(RankName.SklanskyChubukov,Math.Max(Math.Min(villainC,100),0));
				// Position adds blind money to totalAmount and sets outM, which is subtracted from
				// every class's EV. A position not listed keeps totalAmount at DeadMoney and outM
				// at 0.
				switch(param.Position)
				{
				case PreflopPosition.BBvsSB:
					totalAmount+=0.0;
					outM=stackAmount-bb;
					break;
				case PreflopPosition.BB:
					totalAmount+=0.5*bb;
					outM=stackAmount-bb;
					break;
				case PreflopPosition.SB:
					totalAmount+=bb;
					outM=stackAmount-0.5*bb+0.4*bb;
					break;
				case PreflopPosition.EPtoBTN:
					totalAmount+=1.5*bb;
					outM=stackAmount+0.8*bb;
					break;
				}
				bool[,] evMatrixF=new bool[13,13];
				double[,] evMatrix=new double[13,13];
				for(int k1=0;k1<13;k1++)
					for(int k2=0;k2<13;k2++)
					{
						evMatrixF[k1,k2]=false;
					}
				double evRPos=0;
				// Each hero class is marked alone in evMatrixF, so pp.CalcProbHand fills matrix2
				// with weights for the villain classes against that one class. The mark is cleared
				// at the end of the cell.
				for(int k1=0;k1<13;k1++)
					for(int k2=0;k2<13;k2++)
					{
						evMatrixF[k1,k2]=true;
						double ev=0;
						double[,] matrix2=new double[13,13];
						for(int k3=0;k3<13;k3++)
							for(int k4=0;k4<13;k4++)
							{
								pp.CalcProbHand(evMatrixF,orRange.Pairs,ref matrix2);
								if(orRange.Pairs[k3,k4]==true && cRange.Pairs[k3,k4]==false)
								{
									// Villain opened but folds to the shove: the hero collects
									// bet, totalAmount and the stack, weighted by that class.
									ev=ev+(bet+totalAmount+stackAmount)*(matrix2[k3,k4]);//villain fold;Hero get bet
								}
								else if(orRange.Pairs[k3,k4]==true && cRange.Pairs[k3,k4]==true)
								{
									double odd=0;
									// Classes are numbered row*13+col. pp.Match is only read with
									// the lower number first, so for the reverse order the hero
									// takes 1 minus that value, and a class against itself gets
									// 0.5.
									if((k1*13+k2)<(k3*13+k4))
									{
										odd=pp.Match[k1*13+k2,k3*13+k4];
									}
									else if((k1*13+k2)>(k3*13+k4))
									{
										odd=1-pp.Match[k3*13+k4,k1*13+k2];
									}
									else
									{
										if(k3==k1 && k4==k2) odd=0.5;
									}
									// Example: equity 0.6, stack 100, totalAmount 2.5 and rake 5
									// give 0.6 * 202.5 * 0.95 = 115.425, times the class weight.
									ev=ev+odd*(2.0*stackAmount+totalAmount)*(1-rake/100.0)*matrix2[k3,k4];
								}
							}
						// A positive cell means the weighted return exceeds outM.
						evMatrix[k1,k2]=ev-outM;
						if(evMatrix[k1,k2]>0)
						{
							// Each positive class adds a fixed amount to evRPos: one value for
							// pairs (k1 == k2), one for k1 < k2 (suited side) and one for k1 > k2
							// (offsuit side). The total is printed as the EV+ percentage.
							if(k1==k2) evRPos=evRPos+0.452488687782805;
							else if(k1<k2) evRPos=evRPos+0.301659125188537;
							else if(k1>k2) evRPos=evRPos+0.904977375565611;
						}
						evMatrixF[k1,k2]=false;
					}
				int colValue=0;int rowValue=0;string cartasSS="";
				// Suited hands index [13-high, 13-low] above the diagonal, and offsuit hands
				// [13-low, 13-high] below it. AKs reads evMatrix[0,1], AKo reads [1,0], and pocket
				// pairs read the diagonal.
				if(param.Hole[0].Color==param.Hole[1].Color)
				{
					colValue=cs[0];rowValue=cs[1];cartasSS="s";
				}
				else
				{
					colValue=cs[1];rowValue=cs[0];cartasSS="o";
				}
				result.PreflopEV=evMatrix[13-rowValue,13-colValue];
				result.PreflopText="";
				result.PreflopText+="Range(OR="+orRange.Percentage.ToString("F")+"%)="+orRange.Names+'\n';
				result.PreflopText+="Range(Call="+cRange.Percentage.ToString("F")+"%)="+cRange.Names+'\n';
				result.PreflopText+="Range(EV+="+evRPos.ToString("F")+"%)="+orRange.RangeName(evMatrix)+'\n';
				// The label takes the second character of each CardValue name, higher card first,
				// then s or o.
				result.PreflopText+="EV("+((CardValue)cs[1]).ToString().Substring(1,1).ToUpper()+((CardValue)cs[0]).ToString().Substring(1,1).ToUpper()+cartasSS+")="+result.PreflopEV.ToString("F");
			}
			else
			{
				result.PreflopEV=0;
				// The earlier text is kept, and null becomes an empty string.
				result.PreflopText=result.PreflopText??"";
			}
		}
		/// <summary>
		/// Two hole cards with no board gets the preflop estimate, and two hole cards with three or
		/// more board cards gets the postflop chain. Any other combination leaves result untouched.
		/// </summary>
		public override void CalcEf(AEFParams param, ref AEFResult result)
		{
			EFResult rs=(EFResult)result;
			if(param.NHole==2 && param.NBoard==0)
			{
				Calc_PreflopEV((EFParams)param,ref rs);
			}
			else if(param.NHole==2 && param.NBoard>2)
			{
				Calc_Hand((EFParams)param,ref rs);
				Calc_Board((EFParams)param,ref rs);
				Calc_HandName((EFParams)param,ref rs);
				Calc_Strength((EFParams)param,ref rs);
				// Grades are copied right after the step that sets each value.
				result.Strength.Grade.Value=(double)result.Strength.Value;
				Calc_Outs((EFParams)param,ref rs);
				result.Outs.Grade.Value=result.Outs.Value;
				// PER needs Outs.Value from Calc_Outs just above.
				Calc_PER((EFParams)param,ref rs);
				Calc_PME((EFParams)param,ref rs);
				Calc_SPR((EFParams)param,ref rs);
				// Committed reads Strength and SPR, so it must follow Calc_Strength and Calc_SPR.
				Calc_Committed((EFParams)param,ref rs);
				Calc_BetterVillainHands((EFParams)param,ref rs);
			}
		}
	}
}
