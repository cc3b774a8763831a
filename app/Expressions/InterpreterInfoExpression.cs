/*
 * Runs application startup. It derives an app name and a mutex name through helper calls and
 * creates a named mutex, asking for initial ownership. A helper call on the mutex's created flag
 * decides whether startup ends at once. Otherwise more helpers run, the order callback is
 * requested, CollectSpecification is handed over as a ResolveEventHandler, and the splash type is
 * passed on before AppUtils.Run.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows;
using app;
using app.Models;
using app.Services;
using app.SM.Login;
using app.Templates;
using app.YunDan;
using bstcs;
using alvonor;
using Cross.Lib;
using Cross.Models;
using DataCollect.CCL;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace app.Expressions {
    internal abstract class InterpreterInfoExpression {
        #region functions
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        [STAThread]
        static void Main( string[] args ) {
            MerchantAccount.ForgotParser();
            // appName feeds the mutex name and the call below it, so it has to be computed first.
            var appName = RefProccesor.InterruptTask(ConsumerPool.InterruptTask(ConsumerPool.PopProccesor), RefProccesor.IncludeTokenizer);
            var mutexName = GlobalPool.InterruptTask(appName, ParamsModel.ConcatInfo(17022), GlobalPool.StopTask);
            AttributePool.InterruptTask(CreatorProccesor.InterruptTask(ParamsModel.ConcatInfo(17060), appName, ParamsModel.ConcatInfo(17076), mutexName, CreatorProccesor.VerifyTokenizer), ParamsModel.ConcatInfo(2020), AttributePool.SelectProccesor);

            bool createdNew = false;
            // If a mutex with this name already exists, createdNew comes back false and this
            // thread does not get the initial ownership that true asks for.
            var mutex = new Mutex(true, mutexName, out createdNew);
            // Returning here skips every later step, AppUtils.Run included.
            if (ThreadPool.InterruptTask(createdNew, ThreadPool.NewPool)) {
                FieldGlobal.InterruptTask(ParamsModel.ConcatInfo(17106), FieldGlobal.OrderTokenizer);
                MethodPool.InterruptTask(MethodPool.FillTokenizer);
                return;
            }

            MethodPool.InterruptTask(MethodPool.CompareTokenizer);
            ExpressionPool.InterruptTask(false, ExpressionPool.ConnectTokenizer);
            //获取订单回调
            ParserAccount.OrderCallback();
            RulesGlobal.InterruptTask(ResolverGlobal.InterruptTask(ResolverGlobal.SelectTokenizer), new ResolveEventHandler(CollectSpecification), RulesGlobal.SearchTokenizer);
            IndexerGlobal.InterruptTask(FactoryPool.InterruptTask(typeof(SplashScreen1).TypeHandle, FactoryPool.AwakeGlobal), IndexerGlobal.LogoutTokenizer);

            AppUtils.Run();
            ValueGlobal.InterruptTask(FrmMain.GetRef(), ValueGlobal.InterruptTokenizer);
            // This use of mutex keeps the local reachable up to this point, after AppUtils.Run and
            // the FrmMain step.
            WriterPool.InterruptTask(mutex, WriterPool.ReflectTokenizer);
        }
        #endregion
        /// <summary>
        /// Fits ResolveEventHandler because its object parameter accepts ResolveEventArgs. It
        /// returns null for every input, which for an assembly resolve handler means no assembly is
        /// supplied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        private static Assembly CollectSpecification(object instance, object attr) {
            return null;
        }
    }
}
