/*
 * Tests LogonState's level as derived from group membership and the user name, FeatureState's
 * per-feature validity table, and BasicEncryption's round trip.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.Foundation.Security;
using VELDEVAN.Foundation.States;
using Xunit;

namespace PS.Foundation.Tests
{
    public class StateTests
    {
        // SystemState makes the one LogonState of the program; its constructor is internal.
        private static LogonState NewLogonState()
        {
            // The true argument lets Activator reach the non-public constructor.
            return (LogonState)Activator.CreateInstance(typeof(LogonState), true);
        }

        [Fact]
        public void LogonLevelFollowsTheUsersGroups()
        {
            var state = NewLogonState();
            int changed = 0;
            state.LogonLevelChanged += (s, e) => changed++;

            // With no groups set, the level is User.
            Assert.Equal(LogonLevel.User, state.CurrentLevel);
            state.CurrentGroupList = new Dictionary<string, List<string>> { { "Operators", new List<string> { "print" } } };
            Assert.Equal(LogonLevel.Operator, state.CurrentLevel);
            // With both groups present the higher level, Administrator, wins, and AddAuthorities
            // is the Administrators' list.
            state.CurrentGroupList = new Dictionary<string, List<string>>
            {
                { "Administrators", new List<string> { "print", "admin" } },
                { "Operators", new List<string> { "print" } },
            };
            Assert.Equal(LogonLevel.Administrator, state.CurrentLevel);
            Assert.Equal(new[] { "print", "admin" }, state.AddAuthorities);
            // Two changes, User to Operator and Operator to Administrator, each raise
            // LogonLevelChanged once.
            Assert.Equal(2, changed);

            state.CancelLogon();
            // After CancelLogon the level is Operator, the one held before Administrator.
            Assert.Equal(LogonLevel.Operator, state.CurrentLevel);
        }

        [Fact]
        public void EngineerIsKnownByGroupOrByTheServiceUserName()
        {
            var state = NewLogonState();
            // A member of Administrators whose user name is "ceuser" is Engineer rather than
            // Administrator.
            state.CurrentGroupList = new Dictionary<string, List<string>> { { "Administrators", new List<string>() } };
            state.CurrentUserName = "ceuser";
            Assert.Equal(LogonLevel.Engineer, state.CurrentLevel);
        }

        [Fact]
        public void UnknownFeatureIsInvalidWithPlaceholderTexts()
        {
            // A feature never set reads as invalid, with "No exists" as its name and "T.B.D." as
            // its comment.
            var feature = new FeatureState();
            feature.SetValidation("scan", true);
            Assert.True(feature.GetValidation("scan"));
            Assert.False(feature.GetValidation("fax"));
            Assert.Equal("No exists", feature.GetName("fax"));
            Assert.Equal("T.B.D.", feature.GetComment("fax"));
        }

        [Fact]
        public void EncodedPasswordDecodesToItself()
        {
            // A non-ASCII text encodes to something different and decodes back to itself; empty
            // text encodes to empty.
            string encoded = BasicEncryption.Encode("pässword 1");
            Assert.NotEqual("pässword 1", encoded);
            Assert.Equal("pässword 1", BasicEncryption.Decode(encoded));
            Assert.Equal("", BasicEncryption.Encode(""));
        }
    }
}
