using CommonServiceLocator;
using GalaSoft.MvvmLight.Ioc;

namespace UpperComputer.ViewModel
{
    /// <summary>
    /// This class contains static references to all the view models in the
    /// application and provides an entry point for the bindings.
    /// </summary>
    public class ViewModelLocator
    {
        /// <summary>
        /// Points ServiceLocator at the shared SimpleIoc.Default container and registers
        /// MainViewModel so that Main can resolve it.
        /// </summary>
        public ViewModelLocator()
        {
            // ServiceLocator类相当与ViewModel的工厂类，产生视图模型的实例。
            ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);
            SimpleIoc.Default.Register<MainViewModel>();
        }

        /// <summary>
        /// 获取主窗口的实例
        /// </summary>
        public MainViewModel Main
        {
            get
            {
                // SimpleIoc returns its cached default instance, so every binding to Main gets the
                // same MainViewModel.
                return ServiceLocator.Current.GetInstance<MainViewModel>();
            }
        }

        /// <summary>
        /// 历史曲线查询窗口的实例
        /// </summary>
        public SearchCurve Search
        {
            get
            {
                return ServiceLocator.Current.GetInstance<SearchCurve>();
            }
        }

        public static void Cleanup()
        {

        }
    }
}
