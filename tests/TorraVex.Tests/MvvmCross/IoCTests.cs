using Cirrious.CrossCore;
using Cirrious.CrossCore.IoC;
using Cirrious.MvvmCross.ViewModels;

namespace TorraVex.Tests.MvvmCross
{
    public interface ICounterService { }
    public interface IGreeter { }
    public interface IFarewell { }
    public interface IMissing { }

    public class CountedService : ICounterService
    {
        public static int Created;
        public CountedService() { Created++; }
    }

    public class GreeterService : IGreeter, IFarewell { }

    public class GreeterHelper : IGreeter { }

    public class Consumer
    {
        public Consumer() { }
        public Consumer(IGreeter greeter) { Greeter = greeter; }
        public Consumer(IGreeter greeter, IMissing missing) { Greeter = greeter; }
        public IGreeter Greeter { get; }
    }

    public class ConventionApp : MvxApplication
    {
        public override void Initialize()
        {
            CreatableTypes().EndingWith("Service").AsInterfaces().RegisterAsLazySingleton();
        }
    }

    [Collection("Mvx")]
    public class IoCTests
    {
        public IoCTests() => MvxSimpleIoCContainer.Initialize();

        [Fact]
        public void LazySingletonIsCreatedOnceOnFirstResolve()
        {
            CountedService.Created = 0;
            Mvx.LazyConstructAndRegisterSingleton<ICounterService, CountedService>();
            Assert.Equal(0, CountedService.Created);

            var first = Mvx.Resolve<ICounterService>();
            Assert.Same(first, Mvx.Resolve<ICounterService>());
            Assert.Equal(1, CountedService.Created);
        }

        [Fact]
        public void RegisterTypeGivesANewInstanceEachResolve()
        {
            Mvx.RegisterType<IGreeter, GreeterHelper>();
            Assert.NotSame(Mvx.Resolve<IGreeter>(), Mvx.Resolve<IGreeter>());
        }

        [Fact]
        public void IocConstructInjectsTheLongestResolvableConstructor()
        {
            var greeter = new GreeterHelper();
            Mvx.RegisterSingleton<IGreeter>(greeter);
            Assert.Same(greeter, Mvx.IocConstruct<Consumer>().Greeter);
        }

        [Fact]
        public void CreatableTypesEndingWithServiceRegisterAsLazySingletonsUnderTheirInterfaces()
        {
            new ConventionApp().Initialize();

            Assert.Same(Mvx.Resolve<IGreeter>(), Mvx.Resolve<IFarewell>());
            Assert.IsType<GreeterService>(Mvx.Resolve<IGreeter>());
            Assert.False(Mvx.CanResolve<IMissing>());
        }
    }
}
