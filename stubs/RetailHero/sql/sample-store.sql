-- Stand-in for the POS host store data: one store, a register, a few tenders and items.
INSERT INTO Store (Name, StoreCode) VALUES (N'Sample Store', N'S001');
INSERT INTO Configuration (StoreID, StoreName, StoreState, ProcessorID) VALUES (1, N'Sample Store', N'WA', N'PROC-1001');
INSERT INTO Register (Number) VALUES (1);
INSERT INTO Tender (DisplayOrder, AdditionalDetailType, Code, Description) VALUES (1, 0, N'CASH', N'Cash');
INSERT INTO Tender (DisplayOrder, AdditionalDetailType, Code, Description) VALUES (2, 1, N'CREDIT', N'Credit Card');
INSERT INTO Tender (DisplayOrder, AdditionalDetailType, Code, Description) VALUES (3, 2, N'GIFT', N'Gift Card');
INSERT INTO Tender (DisplayOrder, AdditionalDetailType, Code, Description) VALUES (4, 6, N'EBT', N'EBT');
INSERT INTO Tender (DisplayOrder, AdditionalDetailType, Code, Description) VALUES (5, 4, N'ACCOUNT', N'Store Account');
INSERT INTO Tender (DisplayOrder, AdditionalDetailType, Code, Description) VALUES (6, 1, N'VISA', N'Visa');
-- The custom button slots of the host, free until a command is put on one.
INSERT INTO CustomButtons (Number, Caption, Command) VALUES (1, N'', N''), (2, N'', N''), (3, N'', N''), (4, N'', N''), (5, N'', N''), (6, N'', N'');
INSERT INTO Item (ItemLookupCode, Description, Price, Quantity) VALUES (N'1001', N'Coffee', 2.50, 100);
INSERT INTO Item (ItemLookupCode, Description, Price, Quantity) VALUES (N'1002', N'Sandwich', 6.75, 40);
INSERT INTO Item (ItemType, ItemLookupCode, Description, PriceMustBeEntered) VALUES (0, N'TIP', N'Tip', 1);
-- The gift items: a card issued with 25, a reload and the cash-out of a card (items 4, 5 and 6).
INSERT INTO Item (ItemLookupCode, Description, Price) VALUES (N'GIFT25', N'Gift Card 25', 25);
INSERT INTO Item (ItemLookupCode, Description, PriceMustBeEntered) VALUES (N'RELOAD', N'Gift Card Reload', 1);
INSERT INTO Item (ItemLookupCode, Description, PriceMustBeEntered) VALUES (N'2', N'Gift Card Cash Out', 1);
-- The settings of the register: the merchant at the gateway, the terminal (the port of the gateway stand-in), the card tenders (Visa by its card type), adjustments, gift items, the signature folder and the store-and-forward service (the gateway stand-in with --store-forward 18086).
INSERT INTO VellaNiaConfiguration (Label, Type, Value, StoreCode, RegisterNumber) VALUES
    (N'ObdatorMerchantName', N'ObdatorMerchantName', N'Sample Store', N'S001', 1),
    (N'ObdatorMerchantSiteId', N'ObdatorMerchantSiteId', N'SITE-1', N'S001', 1),
    (N'ObdatorMerchantKey', N'ObdatorMerchantKey', N'KEY-1', N'S001', 1),
    (N'TerminalId', N'TerminalId', N'T-1', N'S001', 1),
    (N'ObdatorTerminalIPAddress', N'ObdatorTerminalIPAddress', N'127.0.0.1', N'S001', 1),
    (N'GeniusPortNumber', N'GeniusPortNumber', N'18085', N'S001', 1),
    (N'PaymentAdjustmentsEnabled', N'PaymentAdjustmentsEnabled', N'True', N'S001', 1),
    (N'GiftCardItem', N'GiftCardItem', N'{"ItemId":4,"Value":25.0,"Type":0,"Description":"Gift Card 25","ItemLookupCode":"GIFT25"}', N'S001', 1),
    (N'GiftCardItem', N'GiftCardItem', N'{"ItemId":5,"Value":0.0,"Type":2,"Description":"Gift Card Reload","ItemLookupCode":"RELOAD"}', N'S001', 1),
    (N'GiftCardItem', N'GiftCardItem', N'{"ItemId":6,"Value":0.0,"Type":1,"Description":"Gift Card Cash Out","ItemLookupCode":"2"}', N'S001', 1),
    (N'CashOutGiftItemId', N'CashOutGiftItemId', N'6', N'S001', 1),
    (N'SignatureFolder', N'SignatureFolder', N'signatures', N'S001', 1),
    (N'StoreForwardLocalIP', N'StoreForwardLocalIP', N'127.0.0.1', N'S001', 1),
    (N'TranportPortNumber', N'TranportPortNumber', N'18086', N'S001', 1),
    (N'MerchantwarePortNumber', N'MerchantwarePortNumber', N'18086', N'S001', 1),
    (N'RestApiPortNumber', N'RestApiPortNumber', N'18086', N'S001', 1),
    (N'BaseOfflineModeBehavior', N'BaseOfflineModeBehavior', N'Store', N'S001', 1),
    (N'Tender', N'Tender', N'{"Code":"VISA","TenderId":6,"Type":1,"DisplayOrder":6,"Description":"Visa","CardType":4,"MinimumPrice":0.0}', N'S001', 1),
    (N'Tender', N'Tender', N'{"Code":"CREDIT","TenderId":2,"Type":1,"DisplayOrder":2,"Description":"Credit Card","CardType":0,"MinimumPrice":0.0}', N'S001', 1);
