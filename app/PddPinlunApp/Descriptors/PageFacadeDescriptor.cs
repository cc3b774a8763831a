/*
 * Entry point of the program. Main fills parameters first and then builds the string
 * appContribution from helper calls. It uses appContribution as the name of a named mutex and
 * checks whether this process created it. If the check on that result returns true, Main makes two
 * helper calls and returns. Otherwise it runs setup helpers and passes AssetWatcher as an
 * assembly-resolve delegate. It then runs AppUtils, passes FrmMain's reference on, and finally
 * hands the mutex to TagObserver.
 */
using app;
using app.Common;
using app.Exceptions;
using app.SM.Login;
using PddPinlunApp;
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace PddPinlunApp.Descriptors {
    abstract class PageFacadeDescriptor {
        /// <summary>
        /// startup program
        /// </summary>
        /// <param name="args">lanuch params</param>
        [STAThread]
        static void Main(string[] args) {

            SpecificationMerchant.FillParam();

            // fileExpr is computed once and shared by the appContribution string and the
            // MockAttribute call below.
            string fileExpr = ConfigAttribute.EnableWriter(ConsumerObserver.EnableWriter(ConsumerObserver.CancelObserver), ConfigAttribute.DestroyException);
            string appContribution = TokenObserver.EnableWriter(fileExpr, AccountFacadeDescriptor.PushManager(15458), TokenObserver.SearchObserver);

            ServiceObserver.EnableWriter(
                MockAttribute.EnableWriter(
                    AccountFacadeDescriptor.PushManager(15496),
                    fileExpr,
                    AccountFacadeDescriptor.PushManager(15512),
                    appContribution,
                    MockAttribute.FillContainer),
                AccountFacadeDescriptor.PushManager(1270),
                ServiceObserver.WriteObserver
            );

            bool createdWrapper = false;
            // With initiallyOwned true, createdWrapper becomes true only when this call creates
            // the named mutex, and false when a mutex with that name already exists; the false set
            // above is always overwritten.
            System.Threading.Mutex publishComparator = new System.Threading.Mutex(true, appContribution, out createdWrapper);

            // When this returns true, Main returns here and none of the setup or UI code below
            // runs.
            if (WrapperObserver.EnableWriter(createdWrapper, WrapperObserver.CallWriter)) {
                ImporterWrapper.EnableWriter(AccountFacadeDescriptor.PushManager(15542), ImporterWrapper.AddException);
                TokenizerObserver.EnableWriter(TokenizerObserver.RegisterException);

                return;
            }

            TokenizerObserver.EnableWriter(TokenizerObserver.TestException);
            RoleObserver.EnableWriter(false, RoleObserver.InterruptException);
            RegistryMerchant.CountToken();

            SetterWrapper.EnableWriter(RegistryWrapper.EnableWriter(RegistryWrapper.DeleteException), new ResolveEventHandler(AssetWatcher), SetterWrapper.RevertException);
            CustomerWrapper.EnableWriter(StatusAttribute.EnableWriter(typeof(SplashScreen1).TypeHandle, StatusAttribute.FindFilter), CustomerWrapper.LogoutModel);

            AppUtils.Run();
            ServiceWrapper.EnableWriter(FrmMain.GetRef(), ServiceWrapper.ComputeModel);

            // The mutex is passed on only after the main form's call, so the local stays
            // referenced for the whole run of Main.
            TagObserver.EnableWriter(publishComparator, TagObserver.SearchModel);
        }

        /// <summary>
        /// Returning null supplies no assembly, so the runtime treats the request as unresolved.
        /// </summary>
        private static Assembly AssetWatcher(object sender, ResolveEventArgs e) {

            return null;
        }
    }
}
