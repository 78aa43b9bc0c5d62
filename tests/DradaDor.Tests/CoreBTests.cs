using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Base.Services.Countries;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.AddCard;
using DradaDor.Core.Modules.Base;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using Xunit;

namespace DradaDor.Tests
{
    public class CoreBTests
    {
        private static IValidator Rule(ValidatorType key, uint? min = null, uint? max = null, string text = null,
            List<ValidatorConfiguration> preconditions = null, IList<ValidatorConfiguration> validators = null)
        {
            return new ValidatorConfiguration
            {
                Key = key, Min = min, Max = max, Text = text, Preconditions = preconditions, Validators = validators
            }.ToValidator();
        }

        [Fact]
        public void ConfiguredValidatorsApplyTheirRules()
        {
            var length = Rule(ValidatorType.StringMaxLength, 2, 4);
            Assert.True(length.CheckRule("  abc "));
            Assert.False(length.CheckRule("abcde"));
            Assert.False(length.CheckRule(null));

            // A rule whose precondition (the country) is not met does not apply.
            var idNumber = Rule(ValidatorType.OnlyDigitsFixedLength, 3, 3,
                preconditions: new List<ValidatorConfiguration> { new ValidatorConfiguration { Key = ValidatorType.ApplicableToCountry, Text = "Spain" } });
            Assert.True(idNumber.CheckRule(new ParameterWithPreconditions { Parameter = "123", PreconditionsParameter = Country.Spain }));
            Assert.False(idNumber.CheckRule(new ParameterWithPreconditions { Parameter = "12a", PreconditionsParameter = Country.Spain }));
            Assert.True(idNumber.CheckRule(new ParameterWithPreconditions { Parameter = "12a", PreconditionsParameter = Country.France }));

            // A combined rule passes when one of its rules does.
            var combined = (CombinedValidator)Rule(ValidatorType.Combined, validators: new List<ValidatorConfiguration>
            {
                new ValidatorConfiguration { Key = ValidatorType.SpecialCharacter, Min = 1 },
                new ValidatorConfiguration { Key = ValidatorType.NumericCharMinCount, Min = 2 },
            });
            Assert.True(combined.CheckRule("abc!"));
            Assert.True(combined.CheckRule("abc12"));
            Assert.False(combined.CheckRule("abc1"));
            Assert.NotEmpty(combined.GetErrorMessage());

            var email = Rule(ValidatorType.EmailFormat);
            Assert.True(email.CheckRule("jane.doe@example.com"));
            Assert.False(email.CheckRule("jane.doe@example"));

            var adult = Rule(ValidatorType.MinimumAge, 18);
            Assert.True(adult.CheckRule(DateTime.Today.AddYears(-18)));
            Assert.False(adult.CheckRule(DateTime.Today.AddYears(-18).AddDays(1)));

            Assert.True(new StringsEqualityValidator(true).CheckRule(new StringsEqualityValidator.Parameter("Pass1", "pass1")));
            Assert.False(new StringsEqualityValidator().CheckRule(new StringsEqualityValidator.Parameter("Pass1", "pass1")));
            Assert.Throws<ArgumentOutOfRangeException>(() => Rule(ValidatorType.None));
        }

        private sealed class RecordingPresenter : IPresenter
        {
            public readonly List<string> Shown = new List<string>();

            private IPresenterNode Node(string kind, string key) => new RecordingNode(() => Shown.Add($"{kind}:{key}"));

            public Task ShowRootInMainThreadAsync(string presenterKey, object parameter = null) => Task.CompletedTask;
            public IPresenterNode Create(string presenterKey) => Node("push", presenterKey);
            public IPresenterNode CreateRoot(string presenterKey) => Node("root", presenterKey);
            public IPresenterNode CreateBack(string presenterKey) => Node("back", presenterKey);
            public IPresenterNode CreateDismiss(string presenterKey) => Node("dismiss", presenterKey);
            public IPresenterNode CreateModal(string presenterKey) => Node("modal", presenterKey);
            public IPresenterNode CreateFullScreenModal(string presenterKey) => Node("fullscreen", presenterKey);
            public IPresenterNode CreateTab(IPresenterNodeParameter presenterNodeParameter) => Node("tab", ((TabPresenterNodeParameter)presenterNodeParameter).EnumValue.ToString());
            public IPresenterNode CreateRootTab(string presenterKey, IPresenterNodeParameter presenterNodeParameter) => Node("roottab", presenterKey + ":" + Convert.ToInt32(((TabPresenterNodeParameter)presenterNodeParameter).EnumValue));
            public IPresenterNode CreateReplace(string presenterKey) => Node("replace", presenterKey);
            public IPresenterNode CreateDismissTop(string presenterKey) => Node("dismisstop", presenterKey);
            public IPresenterNode CreateSimpleWithDismiss(string presenterKey, IPresenterNodeParameter presenterNodeParameter) => Node("pushdismiss", presenterKey);
            public IPresenterNode CreateSimpleInModal(string presenterKey) => Node("inmodal", presenterKey);
            public IPresenterNode CreateInsideContent(string presenterKey, bool isRootContent) => Node("inside", presenterKey);
            public IPresenterNode CreateInsideBack(string presenterKey) => Node("insideback", presenterKey);
        }

        private sealed class RecordingNode : IPresenterNode
        {
            private readonly Action _run;
            public RecordingNode(Action run) { _run = run; }
            public NavigationLink NodeNavigationLinkType => NavigationLink.Simple;
            public Task RunNodeAsync(object parameter = null) { _run(); return Task.CompletedTask; }
        }

        [Theory]
        [InlineData(null, "CardsList", "roottab:Core.MainPage:0")]
        [InlineData(Feature.HomePage, "HomePage", "roottab:Core.MainPage:7")]
        public async Task AddCardWizardFollowsTheConfiguredSteps(Feature? feature, string origin, string last)
        {
            var presenter = new RecordingPresenter();
            var navigation = new NavigationService(new NavigationGraph(), presenter, null);
            navigation.CreateAndAddNavigationNode("Core", origin);
            navigation.CreateAndAddNavigationNode("Core", "CardDetails");
            navigation.CreateAndAddNavigationNode("Core", "Tutorial");

            var configuration = new CountryFeaturesConfiguration
            {
                Features = feature == null ? null : new List<Feature> { feature.Value },
                AddCard = new WizardConfiguration
                {
                    Type = WizardType.Native,
                    Native = new WizardNativeConfiguration
                    {
                        Steps = new List<WizardStepConfiguration>
                        {
                            new WizardStepConfiguration { Key = "SelectProductType", ModalKey = "SelectProductModal" },
                            new WizardStepConfiguration { Key = "VerificationNumber" },
                            new WizardStepConfiguration { Key = "CardNumber" },
                        }
                    }
                }
            };
            new AddCardModule().UpdateNavigationGraph(navigation, configuration);

            // The first configured step opens under the module key; each next step follows the
            // configuration's order, and the last one goes back to the main page on the origin's
            // tab: Home when the country has the home page, else Cards.
            Assert.True(await navigation.NavigateToAsync(origin, "AddCard"));
            Assert.True(await navigation.NavigateToAsync("AddCard", "SelectProductModal"));
            Assert.True(await navigation.NavigateNextAsync("AddCard"));
            Assert.True(await navigation.NavigateNextAsync("VerificationNumber"));
            Assert.True(await navigation.NavigateNextAsync("CardNumber"));
            Assert.Equal(new[]
            {
                "push:Core.SelectProductType", "modal:Core.SelectProductModal", "push:Core.VerificationNumber",
                "push:Core.CardNumber", last
            }, presenter.Shown);
        }
    }
}
