-- Stand-in for the ERP database's data: demo rows for company 1000, loaded after
-- erp.sql and the parts' sql/*.sql.  Sales closings and the sample invoice are dated in
-- the current month (first of month .. today, the dialogs' default range).

-- Organisation
INSERT INTO sdiv (co_cd, div_cd, div_nm) VALUES
    ('1000', 'D100', '上海分公司'),
    ('1000', 'D200', '北京分公司');

INSERT INTO sdept (co_cd, dept_cd, dept_nm, div_cd) VALUES
    ('1000', 'P100', '销售部', 'D100'),
    ('1000', 'P200', '财务部', 'D100'),
    ('1000', 'P300', '销售二部', 'D200');

INSERT INTO semp (co_cd, emp_cd, kor_nm, div_cd, dept_cd) VALUES
    ('1000', 'E001', '张伟', 'D100', 'P100'),
    ('1000', 'E002', '李娜', 'D100', 'P200'),
    ('1000', 'E003', '王强', 'D200', 'P300');

-- Seller tax details: D100 complete, D200 none (SDIV_SELECT still gives a row)
INSERT INTO sdiv_tax (co_cd, div_cd, div_nm, tax_no, tax_add, tax_tel, tax_bank,
                      tax_bank_no, tax_e_mail, payee_cd) VALUES
    ('1000', 'D100', '上海示例贸易有限公司', '91310000MA1FL0001X', '上海市浦东新区示例路1号',
     '021-50000001', '中国工商银行上海示例支行', '1001000000000000001', 'invoice@example.com', 'E001');

-- Buyers: T001 with tax details, T002 without
INSERT INTO strade (co_cd, tr_cd, tr_nm, reg_nb) VALUES
    ('1000', 'T001', '北京客户有限公司', '91110000MA0000001A'),
    ('1000', 'T002', '广州客户有限公司', '91440000MA0000002B');

INSERT INTO strade_tax (co_cd, tr_cd, tr_nm, p_tax_no, p_tax_add, p_tax_tel, p_tax_bank,
                        p_tax_bank_no, p_tax_e_mail) VALUES
    ('1000', 'T001', '北京客户有限公司', '91110000MA0000001A', '北京市朝阳区示例街8号',
     '010-60000008', '中国银行北京示例支行', '2002000000000000008', 'ap@t001.example.com');

-- Items and tax codes
INSERT INTO sitem (co_cd, item_cd, item_nm, item_dc, unit_dc, unitmang_dc, vat_fg) VALUES
    ('1000', 'I001', '笔记本电脑', '14英寸 16G', '台', '台', '13'),
    ('1000', 'I002', '大米', '5kg/袋', '袋', '箱', '09'),
    ('1000', 'I003', '出口样品', 'S-01', '个', '个', '00');

INSERT INTO sctrl_d (co_cd, ctrl_cd, module_cd, ctd_cd, ctd_nm, ctd_nmk) VALUES
    ('1000', 'VAT_FG_13', 'S', '13', '13%', '13%'),
    ('1000', 'VAT_FG_13', 'S', '09', '9%',  '9%'),
    ('1000', 'VAT_FG_13', 'S', '00', '0%',  '0%'),
    ('1000', 'SO_FG',     'L', '1',  '一般销售', '일반판매'),
    ('1000', 'SO_FG',     'L', '2',  '出口销售', '수출판매');

INSERT INTO vat_rate (vat_cd, vat_rate) VALUES
    ('13', 0.13),
    ('09', 0.09),
    ('00', 0);

-- Two sales closings for T001 in D100 this month, two lines each
INSERT INTO lsalecls (co_cd, cls_nb, div_cd, cls_dt, tr_cd, vat_fg) VALUES
    ('1000', 'CLS' || to_char(current_date, 'YYYYMM') || '01', 'D100',
     to_char(date_trunc('month', current_date), 'YYYYMMDD'), 'T001', '13'),
    ('1000', 'CLS' || to_char(current_date, 'YYYYMM') || '02', 'D100',
     to_char(current_date, 'YYYYMMDD'), 'T001', '09');

INSERT INTO lsalecls_d (co_cd, cls_nb, cls_sq, item_cd, cls_qt, cls_um, clsg_am, clsv_am,
                        clsh_am, unitchng_nb) VALUES
    ('1000', 'CLS' || to_char(current_date, 'YYYYMM') || '01', 1, 'I001', 10, 5000, 50000, 6500, 56500, 1),
    ('1000', 'CLS' || to_char(current_date, 'YYYYMM') || '01', 2, 'I003', 4,  250,  1000,  130,  1130,  1),
    ('1000', 'CLS' || to_char(current_date, 'YYYYMM') || '02', 1, 'I002', 20, 50,   1000,  90,   1090,  1),
    ('1000', 'CLS' || to_char(current_date, 'YYYYMM') || '02', 2, 'I002', 6,  50,   300,   27,   327,   10);

-- One confirmed invoice for T001 dated today (number yyyyMMdd0001), one line from closing 01
INSERT INTO invoice_h (co_cd, div_cd, inv_no, sal_fg, pur_fg, tr_cd, inv_fg, tax_fg, inv_dt,
                       payee_cd, check_cd, inv_cd, bw_inv_no, remark_dc, insert_id) VALUES
    ('1000', 'D100', to_char(current_date, 'YYYYMMDD') || '0001', '1', '0', 'T001', '01', '0',
     to_char(current_date, 'YYYYMMDD'), 'E001', '1', 'E001', '04400001', '演示发票', 'E001');

INSERT INTO invoice_l (co_cd, div_cd, inv_no, inv_sq, item_cd, vat_fg, inv_qt, inv_um, inv_am,
                       vat_am, cls_nb, cls_sq, insert_id) VALUES
    ('1000', 'D100', to_char(current_date, 'YYYYMMDD') || '0001', 1, 'I001', '13', 10, 5000,
     50000, 6500, 'CLS' || to_char(current_date, 'YYYYMM') || '01', 1, 'E001');

-- Menus: CN2405A, E001 may run it company-wide; invoices link to it
INSERT INTO smenu (menu_cd, menu_nm, exe_nm) VALUES
    ('CN2405A', '销货发票', 'CN2405A');

INSERT INTO smenu_grant (co_cd, emp_cd, menu_cd, grant_fg) VALUES
    ('1000', 'E001', 'CN2405A', '1');

INSERT INTO smenu_link (table_nm, menu_cd, nb1_col, dt_col, div_col, emp_col) VALUES
    ('INVOICE_H', 'CN2405A', 'INV_NO', 'INV_DT', 'DIV_CD', 'INSERT_ID');

-- Rows for the library's helpers
INSERT INTO sempauth_cn (co_cd, exe_nm, exe_sq, use_yn) VALUES
    ('1000', 'CN2405A', 1, 'Y');                 -- run check on: only E001 is listed

INSERT INTO sempauth_d_cn (co_cd, exe_nm, exe_sq, emp_cd, use_yn) VALUES
    ('1000', 'CN2405A', 1, 'E001', 'Y');

INSERT INTO htftmrg (co_cd, time_cd, time_nm, time_nmk) VALUES
    ('1000', 'D01', '白班', '주간'),
    ('1000', 'N01', '夜班', '야간'),
    ('1000', 'M01', '中班', '중간');

INSERT INTO lacclink (co_cd, logic_cd, logic_sq, module_fg, logic_nm, logic_nmk) VALUES
    ('1000', '01', 1, 'L', '销售收入', '매출'),
    ('1000', '02', 1, 'L', '应收账款', '외상매출금'),
    ('1000', '03', 1, 'L', '销项税额', '매출부가세');

INSERT INTO lacclink_cn (co_cd, logic_cd, logic_sq, logic_fg) VALUES
    ('1000', '01', 1, '0'),
    ('1000', '02', 1, '1'),
    ('1000', '03', 1, '2');

INSERT INTO lctrl_mgm (co_cd, ctrl_cd) VALUES
    ('1000', 'PU'),
    ('1000', 'A1');

INSERT INTO lctrl_mgm_d (co_cd, ctrl_cd, mgm_cd, mgm_nm, mgm_nmk) VALUES
    ('1000', 'PU', 'P01', '国内采购', '국내구매'),
    ('1000', 'PU', 'P02', '进口采购', '수입구매'),
    ('1000', 'A1', 'A01', '项目一', '항목1');

INSERT INTO lctrl_mgm_cn_d (co_cd, ctrl_cd, mgm_cd, type_fg, para_fg, dist_yn) VALUES
    ('1000', 'PU', 'P01', '1', '0', NULL),
    ('1000', 'PU', 'P02', '2', '1', 'N');

INSERT INTO sbaseloc (co_cd, baseloc_cd, baseloc_nm, div_cd, baseloc_fg) VALUES
    ('1000', 'W100', '上海成品仓', 'D100', '0'),
    ('1000', 'W200', '上海车间', 'D100', '1');

INSERT INTO sloc (co_cd, baseloc_cd, loc_cd, loc_nm) VALUES
    ('1000', 'W100', 'L01', 'A区'),
    ('1000', 'W100', 'L02', 'B区');
