using System;
using System.Linq;
using Com.SelveDex.Common.Helpers;
namespace Com.SelveDex.Common.Entities
{
	/// <summary>
	///Objekt automaticke akcie
	/// </summary>
	[Serializable()]
	public sealed class AutomaticTimeOperation : EntityBase, ICode
	{
		/// <summary>
		///Konstruktor
		/// </summary>
		public AutomaticTimeOperation()
		{
		}

		/// <summary>
		///ClassDefId
		/// </summary>
		public Nullable<int> OwnerClassDefId
		{
			get;
			set;
		}

		/// <summary>
		///QueryId
		/// </summary>
		public Nullable<int> OwnerQueryId
		{
			get;
			set;
		}

		/// <summary>
		///Nazov akcie
		/// </summary>
		public string Name
		{
			get;
			set;
		}

		/// <summary>
		///Kod akcie
		/// </summary>
		public string Code
		{
			get;
			set;
		}

		/// <summary>
		///Popis akcie
		/// </summary>
		public string Description
		{
			get;
			set;
		}

		/// <summary>
		///Priznak ci je toto pravidlo povolene
		/// </summary>
		public bool Enabled
		{
			get;
			set;
		}

		/// <summary>
		///Dodatocna podmienka platnosti pravidla od
		/// </summary>
		public Nullable<DateTime> ActiveFromDate
		{
			get;
			set;
		}

		/// <summary>
		///Dodatocna podmienka platnosti pravidla do
		/// </summary>
		public Nullable<DateTime> ActiveToDate
		{
			get;
			set;
		}

		/// <summary>
		///Id atributu, ktory je pouzity ako ID klauzule v podmienke pouzitia a v step-y - parameter IdentificatorValue
		/// </summary>
		public Nullable<int> IdentificationColumnClassDefId
		{
			get;
			set;
		}

		/// <summary>
		///Id atributu, ktory je pouzity ako Datum a cas v step-y - parameter DateValue
		/// </summary>
		public Nullable<int> DateColumnClassDefId
		{
			get;
			set;
		}

		/// <summary>
		///Stavova podmienka ()+SK
		/// </summary>
		public DataFilter Filter
		{
			get;
			set;
		}

		/// <summary>
		///Text pre Den v mesiaci na kedy sa ma pravidlo spustit
		/// </summary>
		public string RunInDays
		{
			get;
			set;
		}

		/// <summary>
		///Priznak de sa ma pravidlo spustit v posledny den v mesiaci
		/// </summary>
		public bool RunInLastDayInMonth
		{
			get;
			set;
		}

		/// <summary>
		///Priznak de sa ma pravidlo spustit v pondelok
		/// </summary>
		public bool RunInDayMo
		{
			get;
			set;
		}


		/// <summary>
		///Priznak de sa ma pravidlo spustit v utorok
		/// </summary>
		public bool RunInDayTu
		{
			get;
			set;
		}


		/// <summary>
		///Priznak de sa ma pravidlo spustit v stredu
		/// </summary>
		public bool RunInDayWe
		{
			get;
			set;
		}


		/// <summary>
		///Priznak de sa ma pravidlo spustit v stvrtok
		/// </summary>
		public bool RunInDayTh
		{
			get;
			set;
		}


		/// <summary>
		///Priznak de sa ma pravidlo spustit v piatok
		/// </summary>
		public bool RunInDayFr
		{
			get;
			set;
		}


		/// <summary>
		///Priznak de sa ma pravidlo spustit v sobotu
		/// </summary>
		public bool RunInDaySa
		{
			get;
			set;
		}

		/// <summary>
		///Priznak de sa ma pravidlo spustit v nedelu
		/// </summary>
		public bool RunInDaySu
		{
			get;
			set;
		}

		/// <summary>
		///Text pre Hodiny na ktore sa ma pravidlo spustit
		/// </summary>
		public string RunInHours
		{
			get;
			set;
		}

		/// <summary>
		///Minuta na ktoru sa ma pravidlo spustit
		/// </summary>
		public Nullable<int> RunInMinute
		{
			get;
			set;
		}

		/// <summary>
		///Priznak de sa ma pravidlo spustit v urcene dni v mesiaci - odvodena property od RunInDay a RunInLastDayInMonth
		/// </summary>
		public bool IsRunInDays
		{
			get
			{
				// The last-day flag alone is enough to make the rule day-of-month driven, even
				// when RunInDays holds no numbers.
				if (RunInLastDayInMonth)
					return true;
				// RunInDays is parsed on every read, so this property costs a string split each
				// time it is evaluated.
				if (GetRunInDaysList().Count > 0)
					return true;
				return false;
			}
		}

		/// <summary>
		///Vrati kolekciu dni v mesiaci z napr. 1,15,30
		/// </summary>
		/// <returns></returns>
		private System.Collections.Generic.List<int> GetRunInDaysList()
		{
			// RunInDays is a comma-separated list of day numbers, for example "1,15,30" giving
			// three entries. How empty or non-numeric parts are handled is left to
			// Utils.ConvertToList.
			return Utils.ConvertToList(RunInDays, ',');
		}

		/// <summary>
		///Priznak de sa ma pravidlo spustit v urcene dni v tyzdni - odvodena property od RunInDayX...
		/// </summary>
		public bool IsRunInDay
		{
			get
			{
				// True when any single weekday flag is set; with all seven flags cleared, no
				// weekday restriction is in effect.
				if (RunInDayMo || RunInDayTu || RunInDayWe || RunInDayTh || RunInDayFr || RunInDaySa || RunInDaySu)
					return true;
				return false;
			}
		}

		/// <summary>
		///Typ behania automatickej casovej akcie
		/// </summary>
		public AutomaticTimeOperationRunType RunType
		{
			get;
			set;
		}

		/// <summary>
		///Pocet dni ktory musi uplynut od spustenia pravidla pri určitom Id (RunRepeatedly)
		/// </summary>
		public Nullable<int> RunRepeatAfterDays
		{
			get;
			set;
		}

		/// <summary>
		///Priznak ci pravidlo ma byt Spustene len jedenkrát pre Id
		/// </summary>
		public bool RunOnlyOnePerId
		{
			get
			{
				// RunOnlyOnePerId and RunRepeatedly are two views of the single RunType value and
				// never store state of their own.
				return (RunType == AutomaticTimeOperationRunType.RunOnlyOnePerId);
			}
			set
			{
				// Clearing this flag switches RunType to RunRepeatedly. Setting RunOnlyOnePerId to
				// false and RunRepeatedly to false therefore ends with RunType equal to
				// RunOnlyOnePerId, because the last write wins.
				if (value)
					RunType = AutomaticTimeOperationRunType.RunOnlyOnePerId;
				else
					RunType = AutomaticTimeOperationRunType.RunRepeatedly;
			}
		}

		/// <summary>
		///Priznak ci pravidlo ma byt Spustene opakovane pre Id
		/// </summary>
		public bool RunRepeatedly
		{
			get
			{
				return (RunType == AutomaticTimeOperationRunType.RunRepeatedly);
			}
			set
			{
				// This mirrors the RunOnlyOnePerId setter, so false here selects RunOnlyOnePerId.
				// Any other RunType value is overwritten by either setter.
				if (value)
					RunType = AutomaticTimeOperationRunType.RunRepeatedly;
				else
					RunType = AutomaticTimeOperationRunType.RunOnlyOnePerId;
			}
		}

		//Def 0

		/// <summary>
		///Povolit definiciu
		/// </summary>
		public bool Def0_Enabled
		{
			get;
			set;
		}

		/// <summary>
		///Počet dní (pre + dni po , pre - dni pred)
		/// </summary>
		public int Def0_Offset
		{
			get;
			set;
		}

		/// <summary>
		///Joggler notifikácie
		/// </summary>
		public Nullable<int> Def0_NotificationId
		{
			get;
			set;
		}

		/// <summary>
		///Comma delimited emails TO
		/// </summary>
		public string Def0_Emails
		{
			get;
			set;
		}

		/// <summary>
		///Comma delimited names (for users PersonId as int) TO
		/// </summary>
		public PersonInfoList Def0_Persons
		{
			get;
			set;
		}

		/// <summary>
		///Support for DistributionGroups
		/// </summary>
		public Nullable<int> Def0_DistributionGroupId
		{
			get;
			set;
		}

		/// <summary>
		///Id stlpca schemy objektu z ktoreho sa ziskava email
		/// </summary>
		public Nullable<int> Def0_EmailColumnClassDefId
		{
			get;
			set;
		}

		/// <summary>
		///ID workflow process seq
		/// </summary>
		public Nullable<int> Def0_WorkflowSeqId
		{
			get;
			set;
		}

		/// <summary>
		///Script to run
		/// </summary>
		public string Def0_Script
		{
			get;
			set;
		}

		//Def 1

		/// <summary>
		///Povolit definiciu
		/// </summary>
		public bool Def1_Enabled
		{
			get;
			set;
		}

		/// <summary>
		///Počet dní (pre + dni po , pre - dni pred)
		/// </summary>
		public int Def1_Offset
		{
			get;
			set;
		}

		/// <summary>
		///Joggler notifikácie
		/// </summary>
		public Nullable<int> Def1_NotificationId
		{
			get;
			set;
		}

		/// <summary>
		///Comma delimited emails TO
		/// </summary>
		public string Def1_Emails
		{
			get;
			set;
		}

		/// <summary>
		///Comma delimited names (for users PersonId as int) TO
		/// </summary>
		public PersonInfoList Def1_Persons
		{
			get;
			set;
		}

		/// <summary>
		///Support for DistributionGroups
		/// </summary>
		public Nullable<int> Def1_DistributionGroupId
		{
			get;
			set;
		}

		/// <summary>
		///Id stlpca schemy objektu z ktoreho sa ziskava email
		/// </summary>
		public Nullable<int> Def1_EmailColumnClassDefId
		{
			get;
			set;
		}

		/// <summary>
		///ID workflow process seq
		/// </summary>
		public Nullable<int> Def1_WorkflowSeqId
		{
			get;
			set;
		}

		/// <summary>
		///Script to run
		/// </summary>
		public string Def1_Script
		{
			get;
			set;
		}

		//Def 2
		/// <summary>
		///Povolit definiciu
		/// </summary>
		public bool Def2_Enabled
		{
			get;
			set;
		}

		/// <summary>
		///Počet dní (pre + dni po , pre - dni pred)
		/// </summary>
		public int Def2_Offset
		{
			get;
			set;
		}

		/// <summary>
		///Joggler notifikácie
		/// </summary>
		public Nullable<int> Def2_NotificationId
		{
			get;
			set;
		}

		/// <summary>
		///Comma delimited emails TO
		/// </summary>
		public string Def2_Emails
		{
			get;
			set;
		}

		/// <summary>
		///Comma delimited names (for users PersonId as int) TO
		/// </summary>
		public PersonInfoList Def2_Persons
		{
			get;
			set;
		}

		/// <summary>
		///Support for DistributionGroups
		/// </summary>
		public Nullable<int> Def2_DistributionGroupId
		{
			get;
			set;
		}

		/// <summary>
		///Id stlpca schemy objektu z ktoreho sa ziskava email
		/// </summary>
		public Nullable<int> Def2_EmailColumnClassDefId
		{
			get;
			set;
		}

		/// <summary>
		///ID workflow process seq
		/// </summary>
		public Nullable<int> Def2_WorkflowSeqId
		{
			get;
			set;
		}

		/// <summary>
		///Script to run
		/// </summary>
		public string Def2_Script
		{
			get;
			set;
		}

		//Def 3

		/// <summary>
		///Povolit definiciu
		/// </summary>
		public bool Def3_Enabled
		{
			get;
			set;
		}

		/// <summary>
		///Počet dní (pre + dni po , pre - dni pred)
		/// </summary>
		public int Def3_Offset
		{
			get;
			set;
		}

		/// <summary>
		///Joggler notifikácie
		/// </summary>
		public Nullable<int> Def3_NotificationId
		{
			get;
			set;
		}

		/// <summary>
		///Comma delimited emails TO
		/// </summary>
		public string Def3_Emails
		{
			get;
			set;
		}

		/// <summary>
		///Comma delimited names (for users PersonId as int) TO
		/// </summary>
		public PersonInfoList Def3_Persons
		{
			get;
			set;
		}

		/// <summary>
		///Support for DistributionGroups
		/// </summary>
		public Nullable<int> Def3_DistributionGroupId
		{
			get;
			set;
		}

		/// <summary>
		///Id stlpca schemy objektu z ktoreho sa ziskava email
		/// </summary>
		public Nullable<int> Def3_EmailColumnClassDefId
		{
			get;
			set;
		}

		/// <summary>
		///ID workflow process seq
		/// </summary>
		public Nullable<int> Def3_WorkflowSeqId
		{
			get;
			set;
		}

		/// <summary>
		///Script to run
		/// </summary>
		public string Def3_Script
		{
			get;
			set;
		}

		//Def 4

		/// <summary>
		///Povolit definiciu
		/// </summary>
		public bool Def4_Enabled
		{
			get;
			set;
		}

		/// <summary>
		///Počet dní (pre + dni po , pre - dni pred)
		/// </summary>
		public int Def4_Offset
		{
			get;
			set;
		}

		/// <summary>
		///Joggler notifikácie
		/// </summary>
		public Nullable<int> Def4_NotificationId
		{
			get;
			set;
		}

		/// <summary>
		///Comma delimited emails TO
		/// </summary>
		public string Def4_Emails
		{
			get;
			set;
		}

		/// <summary>
		///Comma delimited names (for users PersonId as int) TO
		/// </summary>
		public PersonInfoList Def4_Persons
		{
			get;
			set;
		}

		/// <summary>
		///Support for DistributionGroups
		/// </summary>
		public Nullable<int> Def4_DistributionGroupId
		{
			get;
			set;
		}

		/// <summary>
		///Id stlpca schemy objektu z ktoreho sa ziskava email
		/// </summary>
		public Nullable<int> Def4_EmailColumnClassDefId
		{
			get;
			set;
		}

		/// <summary>
		///ID workflow process seq
		/// </summary>
		public Nullable<int> Def4_WorkflowSeqId
		{
			get;
			set;
		}

		/// <summary>
		///Script to run
		/// </summary>
		public string Def4_Script
		{
			get;
			set;
		}

		/// <summary>
		///Priznak de sa ma pravidlo spustit v 00 hodine
		/// </summary>
		public bool RunInHours00
		{
			get
			{
				return GetRunInHour(0);
			}
			set
			{
				SetRunInHour(0, value);
			}
		}

		/// <summary>
		///Priznak de sa ma pravidlo spustit v 01 hodine
		/// </summary>
		public bool RunInHours01
		{
			get
			{
				return GetRunInHour(1);
			}
			set
			{
				SetRunInHour(1, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 02 hodine
		/// </summary>
		public bool RunInHours02
		{
			get
			{
				return GetRunInHour(2);
			}
			set
			{
				SetRunInHour(2, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 03 hodine
		/// </summary>
		public bool RunInHours03
		{
			get
			{
				return GetRunInHour(3);
			}
			set
			{
				SetRunInHour(3, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 04 hodine
		/// </summary>
		public bool RunInHours04
		{
			get
			{
				return GetRunInHour(4);
			}
			set
			{
				SetRunInHour(4, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 05 hodine
		/// </summary>
		public bool RunInHours05
		{
			get
			{
				return GetRunInHour(5);
			}
			set
			{
				SetRunInHour(5, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 06 hodine
		/// </summary>
		public bool RunInHours06
		{
			get
			{
				return GetRunInHour(6);
			}
			set
			{
				SetRunInHour(6, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 07 hodine
		/// </summary>
		public bool RunInHours07
		{
			get
			{
				return GetRunInHour(7);
			}
			set
			{
				SetRunInHour(7, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 08 hodine
		/// </summary>
		public bool RunInHours08
		{
			get
			{
				return GetRunInHour(8);
			}
			set
			{
				SetRunInHour(8, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 09 hodine
		/// </summary>
		public bool RunInHours09
		{
			get
			{
				return GetRunInHour(9);
			}
			set
			{
				SetRunInHour(9, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 10 hodine
		/// </summary>
		public bool RunInHours10
		{
			get
			{
				return GetRunInHour(10);
			}
			set
			{
				SetRunInHour(10, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 11 hodine
		/// </summary>
		public bool RunInHours11
		{
			get
			{
				return GetRunInHour(11);
			}
			set
			{
				SetRunInHour(11, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 12 hodine
		/// </summary>
		public bool RunInHours12
		{
			get
			{
				return GetRunInHour(12);
			}
			set
			{
				SetRunInHour(12, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 13 hodine
		/// </summary>
		public bool RunInHours13
		{
			get
			{
				return GetRunInHour(13);
			}
			set
			{
				SetRunInHour(13, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 14 hodine
		/// </summary>
		public bool RunInHours14
		{
			get
			{
				return GetRunInHour(14);
			}
			set
			{
				SetRunInHour(14, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 15 hodine
		/// </summary>
		public bool RunInHours15
		{
			get
			{
				return GetRunInHour(15);
			}
			set
			{
				SetRunInHour(15, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 16 hodine
		/// </summary>
		public bool RunInHours16
		{
			get
			{
				return GetRunInHour(16);
			}
			set
			{
				SetRunInHour(16, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 17 hodine
		/// </summary>
		public bool RunInHours17
		{
			get
			{
				return GetRunInHour(17);
			}
			set
			{
				SetRunInHour(17, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 18 hodine
		/// </summary>
		public bool RunInHours18
		{
			get
			{
				return GetRunInHour(18);
			}
			set
			{
				SetRunInHour(18, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 19 hodine
		/// </summary>
		public bool RunInHours19
		{
			get
			{
				return GetRunInHour(19);
			}
			set
			{
				SetRunInHour(19, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 20 hodine
		/// </summary>
		public bool RunInHours20
		{
			get
			{
				return GetRunInHour(20);
			}
			set
			{
				SetRunInHour(20, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 21 hodine
		/// </summary>
		public bool RunInHours21
		{
			get
			{
				return GetRunInHour(21);
			}
			set
			{
				SetRunInHour(21, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 22 hodine
		/// </summary>
		public bool RunInHours22
		{
			get
			{
				return GetRunInHour(22);
			}
			set
			{
				SetRunInHour(22, value);
			}
		}
		/// <summary>
		///Priznak de sa ma pravidlo spustit v 23 hodine
		/// </summary>
		public bool RunInHours23
		{
			get
			{
				return GetRunInHour(23);
			}
			set
			{
				SetRunInHour(23, value);
			}
		}

		/// <summary>
		///Nastavi v string RunInHours hodinu 
		/// </summary>
		/// <param name="hour"></param>
		/// <param name="value"></param>
		private void SetRunInHour(int hour, bool value)
		{
			// RunInHours is a 24-character mask, one '0' or '1' per hour, index 0 being hour 00.
			// An empty or null mask is first widened to all zeros so the indexer below always has
			// a slot for hours 0 to 23.
			if (string.IsNullOrEmpty(RunInHours))
				RunInHours = "000000000000000000000000";
			// The mask is rebuilt through a StringBuilder because strings are immutable. Only the
			// character at the given hour changes and the other hours keep their state, so setting
			// hour 3 on an all-zero mask leaves a '1' at index 3 and zeros elsewhere.
			System.Text.StringBuilder sb = new System.Text.StringBuilder(RunInHours);
			// The hour is not range-checked here. The RunInHoursNN properties only pass 0 to 23,
			// and a mask shorter than hour + 1 characters makes the indexer throw.
			sb[hour] = value ? '1' : '0';
			RunInHours = sb.ToString();
		}

		/// <summary>
		///Nacita z string RunInHours hodinu
		/// </summary>
		/// <param name="hour"></param>
		/// <returns></returns>
		private bool GetRunInHour(int hour)
		{
			// A null or empty mask means no hour is selected, so every hour reads as false without
			// indexing into the string.
			if (string.IsNullOrEmpty(RunInHours))
				return false;
			// Only the character '1' counts as selected. Any other character at that position,
			// including '0', reads as false.
			if (RunInHours[hour] == '1')
				return true;
			return false;
		}

		/// <summary>
		///Priznak de sa ma pravidlo spustit v urcene hodiny - odvodena property od RunInHours
		/// </summary>
		public bool IsRunInHours
		{
            // True when at least one hour is marked. An all-zero mask, which SetRunInHour produces
            // after every hour is cleared, yields false just like a null mask.
            get { return !string.IsNullOrEmpty(RunInHours) && RunInHours.Contains('1'); }
		}

		/// <summary>
		///Priznak de sa ma pravidlo spustit v urcenu minutu - odvodena property od RunInMinute
		/// </summary>
		public bool IsRunInMinute
		{
            // A minute of 0 still counts as set; only null means no minute was chosen.
            get { return RunInMinute.HasValue; }
		}

		/// <summary>
		///Vrati triedu pre danu definiciu
		/// </summary>
		/// <param name="operation"></param>
		/// <returns></returns>
		public AutomaticTimeOperationDef GetDef(int operation)
		{
			// Exactly five definitions exist, 0 to 4, each backed by its own set of DefN_
			// properties. Any other index throws before an object is built.
			if (operation < 0 || operation > 4)
				throw new ArgumentOutOfRangeException("definition", operation, "The operation can be 0 - 4");
			// A new object is returned on every call. Changing its fields does not write back into
			// the DefN_ properties of this operation.
			AutomaticTimeOperationDef def = new AutomaticTimeOperationDef();
			def.Operation = operation;
			// The same nine fields are copied in every branch. A new DefN_ property must be added
			// to each case, or that definition will silently lack it.
			switch (operation)
			{
				case 0:
					def.Enabled = Def0_Enabled;
					def.Offset = Def0_Offset;
					def.NotificationId = Def0_NotificationId;
					def.Emails = Def0_Emails;
					// The PersonInfoList reference is shared, not cloned, so changes to the list
					// through the returned object are visible from this operation too.
					def.Persons = Def0_Persons;
					def.DistributionGroupId = Def0_DistributionGroupId;
					def.EmailColumnClassDefId = Def0_EmailColumnClassDefId;
					def.WorkflowSeqId = Def0_WorkflowSeqId;
					def.Script = Def0_Script;
					break;
				case 1:
					def.Enabled = Def1_Enabled;
					def.Offset = Def1_Offset;
					def.NotificationId = Def1_NotificationId;
					def.Emails = Def1_Emails;
					def.Persons = Def1_Persons;
					def.DistributionGroupId = Def1_DistributionGroupId;
					def.EmailColumnClassDefId = Def1_EmailColumnClassDefId;
					def.WorkflowSeqId = Def1_WorkflowSeqId;
					def.Script = Def1_Script;
					break;
				case 2:
					def.Enabled = Def2_Enabled;
					def.Offset = Def2_Offset;
					def.NotificationId = Def2_NotificationId;
					def.Emails = Def2_Emails;
					def.Persons = Def2_Persons;
					def.DistributionGroupId = Def2_DistributionGroupId;
					def.EmailColumnClassDefId = Def2_EmailColumnClassDefId;
					def.WorkflowSeqId = Def2_WorkflowSeqId;
					def.Script = Def2_Script;
					break;
				case 3:
					def.Enabled = Def3_Enabled;
					def.Offset = Def3_Offset;
					def.NotificationId = Def3_NotificationId;
					def.Emails = Def3_Emails;
					def.Persons = Def3_Persons;
					def.DistributionGroupId = Def3_DistributionGroupId;
					def.EmailColumnClassDefId = Def3_EmailColumnClassDefId;
					def.WorkflowSeqId = Def3_WorkflowSeqId;
					def.Script = Def3_Script;
					break;
				case 4:
					def.Enabled = Def4_Enabled;
					def.Offset = Def4_Offset;
					def.NotificationId = Def4_NotificationId;
					def.Emails = Def4_Emails;
					def.Persons = Def4_Persons;
					def.DistributionGroupId = Def4_DistributionGroupId;
					def.EmailColumnClassDefId = Def4_EmailColumnClassDefId;
					def.WorkflowSeqId = Def4_WorkflowSeqId;
					def.Script = Def4_Script;
					break;
			}
			return def;
		}
	}

	/// <summary>
	///Trieda pre zbalenie detailu jednej definicie
	/// </summary>
	public sealed class AutomaticTimeOperationDef
	{
		private int operation;
		/// <summary>
		///Definícia 0-4
		/// </summary>
		public int Operation
		{
			get
			{
				return operation;
			}
			set
			{
				operation = value;
			}
		}
		private bool enabled;
		/// <summary>
		///Povolit definiciu
		/// </summary>
		public bool Enabled
		{
			get
			{
				return enabled;
			}
			set
			{
				enabled = value;
			}
		}
		private int offset;
		/// <summary>
		///Počet dní (pre + dni po , pre - dni pred)
		/// </summary>
		public int Offset
		{
			get
			{
				return offset;
			}
			set
			{
				offset = value;
			}
		}
		private int? notificationId;
		/// <summary>
		///Joggler notifikácie
		/// </summary>
		public int? NotificationId
		{
			get
			{
				return notificationId;
			}
			set
			{
				notificationId = value;
			}
		}
		private string emails;
		/// <summary>
		///Comma delimited emails TO
		/// </summary>
		public string Emails
		{
			get
			{
				return emails;
			}
			set
			{
				emails = value;
			}
		}
		private PersonInfoList persons;
		/// <summary>
		///Comma delimited names (for users PersonId as int) TO
		/// </summary>
		public PersonInfoList Persons
		{
			get
			{
				return persons;
			}
			set
			{
				persons = value;
			}
		}
		private int? distributionGroupId;
		/// <summary>
		///Support for DistributionGroups
		/// </summary>
		public int? DistributionGroupId
		{
			get
			{
				return distributionGroupId;
			}
			set
			{
				distributionGroupId = value;
			}
		}
		/// <summary>
		/// GetDef never fills the subject and body column ids, so on objects it returns these stay
		/// null.
		/// </summary>
		private int? subjectColumnClassDefId;
		/// <summary>
		///Id stlpca schemy objektu z ktoreho sa ziskava subject
		/// </summary>
		public int? SubjectColumnClassDefId
		{
			get
			{
				return subjectColumnClassDefId;
			}
			set
			{
				subjectColumnClassDefId = value;
			}
		}
		private int? body1ColumnClassDefId;
		/// <summary>
		///Id stlpca schemy objektu Body 1
		/// </summary>
		public int? Body1ColumnClassDefId
		{
			get
			{
				return body1ColumnClassDefId;
			}
			set
			{
				body1ColumnClassDefId = value;
			}
		}
		private int? body2ColumnClassDefId;
		/// <summary>
		///Id stlpca schemy objektu Body 2
		/// </summary>
		public int? Body2ColumnClassDefId
		{
			get
			{
				return body2ColumnClassDefId;
			}
			set
			{
				body2ColumnClassDefId = value;
			}
		}
		private int? body3ColumnClassDefId;
		/// <summary>
		///Id stlpca schemy objektu Body 3
		/// </summary>
		public int? Body3ColumnClassDefId
		{
			get
			{
				return body3ColumnClassDefId;
			}
			set
			{
				body3ColumnClassDefId = value;
			}
		}
		private int? emailColumnClassDefId;
		/// <summary>
		///Id stlpca schemy objektu z ktoreho sa ziskava email
		/// </summary>
		public int? EmailColumnClassDefId
		{
			get
			{
				return emailColumnClassDefId;
			}
			set
			{
				emailColumnClassDefId = value;
			}
		}
		private int? workflowSeqId;
		/// <summary>
		///ID workflow process seq
		/// </summary>
		public int? WorkflowSeqId
		{
			get
			{
				return workflowSeqId;
			}
			set
			{
				workflowSeqId = value;
			}
		}
		private string script;
		/// <summary>
		///Script to run
		/// </summary>
		public string Script
		{
			get
			{
				return script;
			}
			set
			{
				script = value;
			}
		}
	}

	/// <summary>
	///Filter
	/// </summary>
	[Serializable()]
	public sealed class AutomaticTimeOperationFilter : FilterBase
	{
		/// <summary>
		///Konstruktor
		/// </summary>
		public AutomaticTimeOperationFilter()
		{
		}

		/// <summary>
		///ClassDefId
		/// </summary>
		public Nullable<int> OwnerClassDefId
		{
			get;
			set;
		}

		/// <summary>
		///QueryId
		/// </summary>
		public Nullable<int> OwnerQueryId
		{
			get;
			set;
		}

		/// <summary>
		///Priznak ci je toto pravidlo povolene
		/// </summary>
		public Nullable<bool> Enabled
		{
			get;
			set;
		}

		/// <summary>
		///Minuta na ktoru sa ma pravidlo spustit
		/// </summary>
		public Nullable<int> RunInMinute
		{
			get;
			set;
		}
	}

	/// <summary>
	///List
	/// </summary>
	[Serializable()]
	public sealed class AutomaticTimeOperationList : EntityListBase<AutomaticTimeOperation>
	{
		/// <summary>
		///Konstruktor
		/// </summary>
		public AutomaticTimeOperationList()
		{
		}
	}

	/// <summary>
	///Objekt na evindenciu rozoslania v (day-level sendu) pre automaticke akcie
	/// </summary>
	[Serializable()]
	public sealed class AutomaticTimeOperationSend : EntityBase
	{
		/// <summary>
		///Konstruktor
		/// </summary>
		public AutomaticTimeOperationSend()
		{
		}

		/// <summary>
		///Identifikátor automatickej akcií
		/// </summary>
		public int AutomaticTimeOperationId
		{
			get;
			set;
		}

		/// <summary>
		///Identifikátor objektu pre ktorý sa rozoslanie vyhodnocovalo
		/// </summary>
		public string Identificator
		{
			get;
			set;
		}

		/// <summary>
		///Datum a čas posledného odoslania automatickej akcie pre Def0 - z db pri add a upd
		/// </summary>
		public Nullable<DateTime> SendDate0
		{
			get;
			set;
		}

		/// <summary>
		///Datum a čas posledného odoslania automatickej akcie pre Def1 - z db pri add a upd
		/// </summary>
		public Nullable<DateTime> SendDate1
		{
			get;
			set;
		}

		/// <summary>
		///Datum a čas posledného odoslania automatickej akcie pre Def2 - z db pri add a upd
		/// </summary>
		public Nullable<DateTime> SendDate2
		{
			get;
			set;
		}

		/// <summary>
		///Datum a čas posledného odoslania automatickej akcie pre Def3 - z db pri add a upd
		/// </summary>
		public Nullable<DateTime> SendDate3
		{
			get;
			set;
		}

		/// <summary>
		///Datum a čas posledného odoslania automatickej akcie pre Def4 - z db pri add a upd
		/// </summary>
		public Nullable<DateTime> SendDate4
		{
			get;
			set;
		}

		/// <summary>
		///Dnešný dátum a čas pre ktorý bolo vyhodnotenie a rozoslanie deinované
		/// </summary>
		public Nullable<DateTime> Date
		{
			get;
			set;
		}

		/// <summary>
		///Typ behania automatickej casovej akcie
		/// </summary>
		public AutomaticTimeOperationRunType RunType
		{
			get;
			set;
		}

		/// <summary>
		///ID workflow process seq #0
		/// </summary>
		public Nullable<int> WorkflowSeqRunId0
		{
			get;
			set;
		}

		/// <summary>
		///ID workflow process seq #1
		/// </summary>
		public Nullable<int> WorkflowSeqRunId1
		{
			get;
			set;
		}

		/// <summary>
		///ID workflow process seq #2
		/// </summary>
		public Nullable<int> WorkflowSeqRunId2
		{
			get;
			set;
		}

		/// <summary>
		///ID workflow process seq #3
		/// </summary>
		public Nullable<int> WorkflowSeqRunId3
		{
			get;
			set;
		}

		/// <summary>
		///ID workflow process seq #4
		/// </summary>
		public Nullable<int> WorkflowSeqRunId4
		{
			get;
			set;
		}

		/// <summary>
		///WorkflowSeqLogErrorId pre step process #0
		/// </summary>
		public Nullable<int> WorkflowSeqErrorLogId0
		{
			get;
			set;
		}

		/// <summary>
		///WorkflowSeqLogErrorId pre step process #1
		/// </summary>
		public Nullable<int> WorkflowSeqErrorLogId1
		{
			get;
			set;
		}

		/// <summary>
		///WorkflowSeqLogErrorId pre step process #2
		/// </summary>
		public Nullable<int> WorkflowSeqErrorLogId2
		{
			get;
			set;
		}

		/// <summary>
		///WorkflowSeqLogErrorId pre step process #3
		/// </summary>
		public Nullable<int> WorkflowSeqErrorLogId3
		{
			get;
			set;
		}

		/// <summary>
		///WorkflowSeqLogErrorId pre step process #4
		/// </summary>
		public Nullable<int> WorkflowSeqErrorLogId4
		{
			get;
			set;
		}

		/// <summary>
		///ExecuteScriptLogError Id pre SCRIPT step process #0
		/// </summary>
		public Nullable<int> ScriptErrorLogId0
		{
			get;
			set;
		}

		/// <summary>
		///ExecuteScriptLogError Id pre SCRIPT step process #1
		/// </summary>
		public Nullable<int> ScriptErrorLogId1
		{
			get;
			set;
		}

		/// <summary>
		///ExecuteScriptLogError Id pre SCRIPT step process #2
		/// </summary>
		public Nullable<int> ScriptErrorLogId2
		{
			get;
			set;
		}

		/// <summary>
		///ExecuteScriptLogError Id pre SCRIPT step process #3
		/// </summary>
		public Nullable<int> ScriptErrorLogId3
		{
			get;
			set;
		}

		/// <summary>
		///ExecuteScriptLogError Id pre SCRIPT step process #4
		/// </summary>
		public Nullable<int> ScriptErrorLogId4
		{
			get;
			set;
		}

		/// <summary>
		///Počet notif spravených pri danom RUNe #0
		/// </summary>
		public Nullable<int> NotifCount0
		{
			get;
			set;
		}

		/// <summary>
		///Počet notif spravených pri danom RUNe #1
		/// </summary>
		public Nullable<int> NotifCount1
		{
			get;
			set;
		}

		/// <summary>
		///Počet notif spravených pri danom RUNe #2
		/// </summary>
		public Nullable<int> NotifCount2
		{
			get;
			set;
		}

		/// <summary>
		///Počet notif spravených pri danom RUNe #3
		/// </summary>
		public Nullable<int> NotifCount3
		{
			get;
			set;
		}

		/// <summary>
		///Počet notif spravených pri danom RUNe #4
		/// </summary>
		public Nullable<int> NotifCount4
		{
			get;
			set;
		}
	}

	/// <summary>
	///List pre send objektu automaticke akcie
	/// </summary>
	[Serializable()]
	public sealed class AutomaticTimeOperationSendList : EntityListBase<AutomaticTimeOperationSend>
	{
		/// <summary>
		///Konstruktor
		/// </summary>
		public AutomaticTimeOperationSendList()
		{
		}
	}
}
