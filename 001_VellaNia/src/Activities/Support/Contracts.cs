/*
 * Declares the activity contracts used by the payment and hook flows, built around
 * IResultActivity<TResult>, whose Execute returns a typed result. The specialized interfaces
 * extend it and add the inputs an activity needs as properties, several of them write-only.
 * IPerformActionViewModel pairs such an activity with a readable result of the same type.
 * IPerformAction instead drives a terminal action and reports its outcome through events.
 */
using RetailHero.POS.Core.Shared.Contracts.Models;
using System;
using System.Collections.Generic;

namespace VellaNia.Activities.Support
{
    /// <summary>
    /// Response has only a setter, so callers supply it but cannot read it back through this
    /// interface.
    /// </summary>
    public interface IIngenicoResponseFilterActivity : IResultActivity<bool>
    {
        string Response { set; }
    }
    public interface IPerformAction
    {
        void PerformAction();
        event EventHandler<DTO.Eft.Obdator.TransactionResultEventArgs> TerminalProcessCompleted;
        event EventHandler<DTO.Eft.Obdator.TransactionResultEventArgs> DisableManualEntryInvoked;
        event EventHandler<DTO.Eft.Obdator.TransactionResultEventArgs> OnTransactionResult;
        void Abort();
        void OnTransactionComplete(RetailHeroApi.Enum.PaymentMode paymentMode);
    }
    /// <summary>
    /// Action is write-only and Result read-only, both typed by the same T.
    /// </summary>
    public interface IPerformActionViewModel<T>
    {
        T Result { get; }
        IResultActivity<T> Action { set; }
    }
    public interface IResultActivity<TResult>
    {
        TResult Execute();
    }
    /// <summary>
    /// Reaches IResultActivity&lt;bool&gt; both directly and through IHookContainerActivity, so one
    /// Execute method satisfies both paths.
    /// </summary>
    public interface IHookActivity : IHookContainerActivity, IResultActivity<bool>
    {
        ITransaction Transaction { get; set; }
    }
    public interface IVoidActivity
    {
        void Execute();
    }
    public interface IEftRequestValidationActivity : IResultActivity<bool>
    {
        DTO.Eft.EftRequestValidation EftValidationActivityRequest { set; }
    }
    public interface IEftRequestGroupValidationActivity : IResultActivity<bool>
    {
        ITransaction Transaction { get; set; }
        bool ConnectionIsOnline { get; set; }
        LinkedList<DTO.Eft.EftRequest> EftRequests { set; }
    }
    public interface IEftRequestFinisherActivity : IResultActivity<DTO.Eft.EftRequest>
    {
        DTO.Eft.EftRequest EftRequest { set; }
    }
    public interface IConnectivityQueryActivity : IResultActivity<DTO.Eft.Helpers.Connectivity.ConnectivityQueryResult>
    {
        bool QueryComplete { get; set; }
    }
    /// <summary>
    /// Combines the memberless IVantivEftActivity with a typed result, so the only added member is
    /// the EftRequest input.
    /// </summary>
    public interface IVantivEmvActivity : IVantivEftActivity, IResultActivity<DTO.Eft.Vantiv.Responses.VantivResponse>
    {
        DTO.Eft.EftRequest EftRequest { set; }
    }
    public interface IObdatorEmvActivity : IObdatorEftActivity, IResultActivity<DTO.Eft.Obdator.Responses.ObdatorResponse>
    {
        DTO.Eft.EftRequest EftRequest { set; }
    }

    /// <summary>
    /// Runs a hook, or the hook it wraps; false when the hook failed.
    /// </summary>
    public interface IHookContainerActivity : IResultActivity<bool>
    {
    }

    public interface IEftResultActivity : IResultActivity<DTO.Eft.EftResult>
    {
        DTO.Eft.EftRequest EftRequest { set; }
    }

    public interface IObdatorActivity : IResultActivity<DTO.Eft.Obdator.ObdatorResult>
    {
    }

    /// <summary>
    /// Declares no members, so implementing it only lets code recognize or group the type.
    /// </summary>
    public interface IObdatorEftActivity
    {
    }

    public interface IVantivActivity : IResultActivity<DTO.Eft.Vantiv.VantivResult>
    {
    }

    public interface IVantivEftActivity
    {
    }
}
