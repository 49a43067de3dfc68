/*
 * SKErrorNone is last at 8, so the default value 0 is SKErrorUnknown, not SKErrorNone.
 */
using UnityEngine;

public enum IOSTransactionErrorCode {
	SKErrorUnknown,
	SKErrorClientInvalid,
	SKErrorPaymentCancelled,
	SKErrorPaymentInvalid,
	SKErrorPaymentNotAllowed,
	SKErrorStoreProductNotAvailable,
	SKErrorPaymentNoPurchasesToRestore,
	SKErrorPaymentServiceNotInitialized,
	SKErrorNone
}
