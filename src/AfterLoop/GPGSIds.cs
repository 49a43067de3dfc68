/*
 * Holds the string ids the game uses for events, achievements, quests and one leaderboard: 49
 * const members and no code. Callers refer to a constant by name, so the string behind it can
 * change without editing them. The prefix of each name gives its kind: event_, achievement_,
 * quest_ or leaderboard_.
 */
namespace AfterLoop {
    /// <summary>
    /// The class is static and holds only consts, so it is never instantiated. C# copies const
    /// strings into each caller at compile time, so code built separately keeps the old value until
    /// it is rebuilt.
    /// </summary>
    public static class GPGSIds {
        /// <summary>
        /// There are 20 event_ ids, spread through the list rather than grouped. The order of the
        /// lines carries no meaning, and they can be rearranged freely.
        /// </summary>
        public const string event_keys_gained = "YOUR_GPGS_EVENT_KEYS_GAINED_ID";
        public const string event_levels_finished = "YOUR_GPGS_EVENT_LEVELS_FINISHED_ID";
        /// <summary>
        /// There are 23 achievement_ ids. Names such as rookie, talented, experienced, senior and
        /// expert adventurer read like tiers, but nothing here links or orders them.
        /// </summary>
        public const string achievement_experienced_adventurer = "YOUR_GPGS_ACHIEVEMENT_EXPERIENCED_ADVENTURER_ID";
        public const string achievement_first_door = "YOUR_GPGS_ACHIEVEMENT_FIRST_DOOR_ID";
        public const string achievement_like_a_gamepad = "YOUR_GPGS_ACHIEVEMENT_LIKE_A_GAMEPAD_ID";
        public const string achievement_senior_adventurer = "YOUR_GPGS_ACHIEVEMENT_SENIOR_ADVENTURER_ID";
        public const string achievement_proficient_time_runner = "YOUR_GPGS_ACHIEVEMENT_PROFICIENT_TIME_RUNNER_ID";
        /// <summary>
        /// Perfect moves, time attacks, collect manias and adventure each have two events: one
        /// ending in completed and one ending in finished_with_no_undo. A caller picks the one
        /// matching how the run ended.
        /// </summary>
        public const string event_time_attacks_finished_with_no_undo = "YOUR_GPGS_EVENT_TIME_ATTACKS_FINISHED_WITH_NO_UNDO_ID";
        public const string event_level_time = "YOUR_GPGS_EVENT_LEVEL_TIME_ID";
        public const string event_time_coins_used = "YOUR_GPGS_EVENT_TIME_COINS_USED_ID";
        public const string event_levels_stuck = "YOUR_GPGS_EVENT_LEVELS_STUCK_ID";
        public const string event_keys_used = "YOUR_GPGS_EVENT_KEYS_USED_ID";
        public const string achievement_aim_for_the_stars = "YOUR_GPGS_ACHIEVEMENT_AIM_FOR_THE_STARS_ID";
        public const string achievement_first_bit = "YOUR_GPGS_ACHIEVEMENT_FIRST_BIT_ID";
        public const string achievement_welcome_to_afterloop = "YOUR_GPGS_ACHIEVEMENT_WELCOME_TO_AFTERLOOP_ID";
        /// <summary>
        /// There are five quest_ ids. This one has a doubled quest prefix, and callers must spell
        /// it exactly that way.
        /// </summary>
        public const string quest_quest_test_duo = "YOUR_GPGS_QUEST_QUEST_TEST_DUO_ID";
        public const string event_perfect_moves_completed = "YOUR_GPGS_EVENT_PERFECT_MOVES_COMPLETED_ID";
        public const string achievement_skillful_mime = "YOUR_GPGS_ACHIEVEMENT_SKILLFUL_MIME_ID";
        public const string quest_t_quest = "YOUR_GPGS_QUEST_T_QUEST_ID";
        public const string event_collect_manias_finished_with_no_undo = "YOUR_GPGS_EVENT_COLLECT_MANIAS_FINISHED_WITH_NO_UNDO_ID";
        public const string achievement_through_the_exit = "YOUR_GPGS_ACHIEVEMENT_THROUGH_THE_EXIT_ID";
        public const string event_doors_opened = "YOUR_GPGS_EVENT_DOORS_OPENED_ID";
        public const string achievement_worn_wheels = "YOUR_GPGS_ACHIEVEMENT_WORN_WHEELS_ID";
        public const string quest_perfect_quest = "YOUR_GPGS_QUEST_PERFECT_QUEST_ID";
        public const string event_adventure_completed = "YOUR_GPGS_EVENT_ADVENTURE_COMPLETED_ID";
        public const string achievement_talented_time_runner = "YOUR_GPGS_ACHIEVEMENT_TALENTED_TIME_RUNNER_ID";
        public const string achievement_expert_adventurer = "YOUR_GPGS_ACHIEVEMENT_EXPERT_ADVENTURER_ID";
        public const string achievement_time_traveler = "YOUR_GPGS_ACHIEVEMENT_TIME_TRAVELER_ID";
        public const string achievement_first_key = "YOUR_GPGS_ACHIEVEMENT_FIRST_KEY_ID";
        public const string event_perfect_moves_finished_with_no_undo = "YOUR_GPGS_EVENT_PERFECT_MOVES_FINISHED_WITH_NO_UNDO_ID";
        public const string event_stars_collected = "YOUR_GPGS_EVENT_STARS_COLLECTED_ID";
        public const string achievement_rookie_adventurer = "YOUR_GPGS_ACHIEVEMENT_ROOKIE_ADVENTURER_ID";
        public const string achievement_novice_collector = "YOUR_GPGS_ACHIEVEMENT_NOVICE_COLLECTOR_ID";
        public const string achievement_skilled_collector = "YOUR_GPGS_ACHIEVEMENT_SKILLED_COLLECTOR_ID";
        public const string quest_master_of_collection = "YOUR_GPGS_QUEST_MASTER_OF_COLLECTION_ID";
        public const string achievement_hidden_palace = "YOUR_GPGS_ACHIEVEMENT_HIDDEN_PALACE_ID";
        public const string event_collect_manias_completed = "YOUR_GPGS_EVENT_COLLECT_MANIAS_COMPLETED_ID";
        public const string event_time_attacks_completed = "YOUR_GPGS_EVENT_TIME_ATTACKS_COMPLETED_ID";
        public const string event_restart_level = "YOUR_GPGS_EVENT_RESTART_LEVEL_ID";
        public const string achievement_such_a_cry_baby = "YOUR_GPGS_ACHIEVEMENT_SUCH_A_CRY_BABY_ID";
        /// <summary>
        /// This is the only leaderboard_ id in the class.
        /// </summary>
        public const string leaderboard_high_score = "YOUR_GPGS_LEADERBOARD_HIGH_SCORE_ID";
        public const string event_bits_gained = "YOUR_GPGS_EVENT_BITS_GAINED_ID";
        public const string achievement_senior_mime = "YOUR_GPGS_ACHIEVEMENT_SENIOR_MIME_ID";
        public const string event_adventure_finished_with_no_undo = "YOUR_GPGS_EVENT_ADVENTURE_FINISHED_WITH_NO_UNDO_ID";
        public const string event_bits_used = "YOUR_GPGS_EVENT_BITS_USED_ID";
        public const string event_robots_liberated = "YOUR_GPGS_EVENT_ROBOTS_LIBERATED_ID";
        public const string quest_perfect_quest_master = "YOUR_GPGS_QUEST_PERFECT_QUEST_MASTER_ID";
        public const string achievement_talented_adventurer = "YOUR_GPGS_ACHIEVEMENT_TALENTED_ADVENTURER_ID";
        public const string achievement_bit_bucket = "YOUR_GPGS_ACHIEVEMENT_BIT_BUCKET_ID";
    }
}
