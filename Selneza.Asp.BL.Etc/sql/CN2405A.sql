-- Screen CN2405A (sales invoices, 销货发票): this screen's own tables and its 18
-- USP_CN2405A_* procedures, written as PostgreSQL functions for CN2405ADAL.
-- Loaded after stubs/db/erp.sql (base tables SDIV, SEMP, STRADE, SITEM, VAT_RATE,
-- LSALECLS, LSALECLS_D ...).
-- Calling convention (BaseDAL stand-in): SELECT * FROM usp_x(@p1, ..., @pn), parameters
-- by position in the DAL's order, .NET string -> text, decimal -> numeric.  Selects return
-- tables; writes return void, except the two inserts, which return their INOUT value
-- (INV_NO, INV_SQ) as a one-row result.  Dates are yyyyMMdd strings compared as text.

---------------------------------------------------------------------------------------
-- Tables
---------------------------------------------------------------------------------------

CREATE TABLE invoice_h (                  -- invoice header
    co_cd     varchar(10)  NOT NULL,
    div_cd    varchar(10)  NOT NULL,
    inv_no    varchar(20)  NOT NULL,
    sal_fg    varchar(1)   NOT NULL DEFAULT '',   -- '1' sales
    pur_fg    varchar(1)   NOT NULL DEFAULT '',   -- '1' purchase
    tr_cd     varchar(20)  NOT NULL DEFAULT '',   -- buyer
    inv_fg    varchar(2)   NOT NULL DEFAULT '',   -- 01 special VAT invoice, 02 ordinary
    tax_fg    varchar(1)   NOT NULL DEFAULT '',   -- 1 prices include tax, 0 exclude
    inv_dt    varchar(8)   NOT NULL DEFAULT '',   -- yyyyMMdd
    payee_cd  varchar(10)  NOT NULL DEFAULT '',
    check_cd  varchar(10)  NOT NULL DEFAULT '',   -- '' unconfirmed
    inv_cd    varchar(10)  NOT NULL DEFAULT '',   -- issuer
    bw_inv_no varchar(30)  NOT NULL DEFAULT '',
    remark_dc varchar(200) NOT NULL DEFAULT '',
    insert_id varchar(10)  NOT NULL DEFAULT '',
    modify_id varchar(10)  NOT NULL DEFAULT '',
    PRIMARY KEY (co_cd, div_cd, inv_no)
);

CREATE TABLE invoice_l (                  -- invoice line
    co_cd     varchar(10) NOT NULL,
    div_cd    varchar(10) NOT NULL,
    inv_no    varchar(20) NOT NULL,
    inv_sq    numeric     NOT NULL,
    item_cd   varchar(30) NOT NULL DEFAULT '',
    vat_fg    varchar(10) NOT NULL DEFAULT '',
    inv_qt    numeric     NOT NULL DEFAULT 0,
    inv_um    numeric     NOT NULL DEFAULT 0,
    inv_am    numeric     NOT NULL DEFAULT 0,
    vat_am    numeric     NOT NULL DEFAULT 0,
    cls_nb    varchar(20) NOT NULL DEFAULT '',    -- closing line, ''/0 when typed by hand
    cls_sq    numeric     NOT NULL DEFAULT 0,
    insert_id varchar(10) NOT NULL DEFAULT '',
    modify_id varchar(10) NOT NULL DEFAULT '',
    PRIMARY KEY (co_cd, div_cd, inv_no, inv_sq),
    FOREIGN KEY (co_cd, div_cd, inv_no) REFERENCES invoice_h ON DELETE CASCADE
);

CREATE TABLE sdiv_tax (                   -- seller (division) tax details
    co_cd       varchar(10)  NOT NULL,
    div_cd      varchar(10)  NOT NULL,
    div_nm      varchar(100) NOT NULL DEFAULT '',
    tax_no      varchar(30)  NOT NULL DEFAULT '',
    tax_add     varchar(200) NOT NULL DEFAULT '',
    tax_tel     varchar(30)  NOT NULL DEFAULT '',
    tax_bank    varchar(100) NOT NULL DEFAULT '',
    tax_bank_no varchar(50)  NOT NULL DEFAULT '',
    tax_e_mail  varchar(100) NOT NULL DEFAULT '',
    payee_cd    varchar(10)  NOT NULL DEFAULT '',
    PRIMARY KEY (co_cd, div_cd)
);

CREATE TABLE strade_tax (                 -- buyer tax details
    co_cd         varchar(10)  NOT NULL,
    tr_cd         varchar(20)  NOT NULL,
    tr_nm         varchar(100) NOT NULL DEFAULT '',
    p_tax_no      varchar(30)  NOT NULL DEFAULT '',
    p_tax_add     varchar(200) NOT NULL DEFAULT '',
    p_tax_tel     varchar(30)  NOT NULL DEFAULT '',
    p_tax_bank    varchar(100) NOT NULL DEFAULT '',
    p_tax_bank_no varchar(50)  NOT NULL DEFAULT '',
    p_tax_e_mail  varchar(100) NOT NULL DEFAULT '',
    PRIMARY KEY (co_cd, tr_cd)
);

-- Buyer name and tax details as one view: the name in STRADE_TAX when set, else STRADE's.
CREATE VIEW cn2405a_buyer AS
SELECT t.co_cd, t.tr_cd,
       coalesce(nullif(x.tr_nm, ''), t.tr_nm)::text AS tr_nm,
       coalesce(x.p_tax_no, '')::text      AS p_tax_no,
       coalesce(x.p_tax_add, '')::text     AS p_tax_add,
       coalesce(x.p_tax_tel, '')::text     AS p_tax_tel,
       coalesce(x.p_tax_bank, '')::text    AS p_tax_bank,
       coalesce(x.p_tax_bank_no, '')::text AS p_tax_bank_no,
       coalesce(x.p_tax_e_mail, '')::text  AS p_tax_e_mail
  FROM strade t
  LEFT JOIN strade_tax x ON x.co_cd = t.co_cd AND x.tr_cd = t.tr_cd;

---------------------------------------------------------------------------------------
-- Sales closings (dialog CN2405A_LSALECLS_SUB)
---------------------------------------------------------------------------------------

-- Closing headers of one division and buyer ('' = all buyers) with CLS_DT in [from, to].
CREATE FUNCTION usp_cn2405a_lsalecls_h_select(
    p_co_cd text, p_div_cd text, p_tr_cd text, p_dt_from text, p_dt_to text)
RETURNS TABLE(co_cd text, div_cd text, cls_dt text, cls_nb text, tr_cd text, tr_nm text,
              vat_fg text, p_tax_no text, p_tax_add text, p_tax_tel text, p_tax_bank text,
              p_tax_bank_no text)
LANGUAGE sql STABLE AS $$
    SELECT h.co_cd, h.div_cd, h.cls_dt, h.cls_nb, h.tr_cd, coalesce(b.tr_nm, ''),
           h.vat_fg, coalesce(b.p_tax_no, ''), coalesce(b.p_tax_add, ''),
           coalesce(b.p_tax_tel, ''), coalesce(b.p_tax_bank, ''), coalesce(b.p_tax_bank_no, '')
      FROM lsalecls h
      LEFT JOIN cn2405a_buyer b ON b.co_cd = h.co_cd AND b.tr_cd = h.tr_cd
     WHERE h.co_cd = p_co_cd AND h.div_cd = p_div_cd
       AND (p_tr_cd = '' OR h.tr_cd = p_tr_cd)
       AND h.cls_dt BETWEEN p_dt_from AND p_dt_to
     ORDER BY h.cls_dt, h.cls_nb
$$;

-- Closing lines of every header the header select returns (same arguments).
CREATE FUNCTION usp_cn2405a_lsalecls_l_select(
    p_co_cd text, p_div_cd text, p_tr_cd text, p_dt_from text, p_dt_to text)
RETURNS TABLE(co_cd text, div_cd text, cls_dt text, cls_nb text, tr_cd text, tr_nm text,
              vat_fg text, cls_sq numeric, item_cd text, item_nm text, item_dc text,
              unitmang_dc text, unit_dc text, cls_qt numeric, cls_um numeric,
              clsg_am numeric, clsv_am numeric, clsh_am numeric, unitchng_nb numeric,
              p_tax_no text, p_tax_add text, p_tax_tel text, p_tax_bank text,
              p_tax_bank_no text)
LANGUAGE sql STABLE AS $$
    SELECT h.co_cd, h.div_cd, h.cls_dt, h.cls_nb, h.tr_cd, coalesce(b.tr_nm, ''),
           h.vat_fg, d.cls_sq, d.item_cd, coalesce(i.item_nm, ''), coalesce(i.item_dc, ''),
           coalesce(i.unitmang_dc, ''), coalesce(i.unit_dc, ''), d.cls_qt, d.cls_um,
           d.clsg_am, d.clsv_am, d.clsh_am, d.unitchng_nb,
           coalesce(b.p_tax_no, ''), coalesce(b.p_tax_add, ''), coalesce(b.p_tax_tel, ''),
           coalesce(b.p_tax_bank, ''), coalesce(b.p_tax_bank_no, '')
      FROM lsalecls h
      JOIN lsalecls_d d ON d.co_cd = h.co_cd AND d.cls_nb = h.cls_nb
      LEFT JOIN sitem i ON i.co_cd = d.co_cd AND i.item_cd = d.item_cd
      LEFT JOIN cn2405a_buyer b ON b.co_cd = h.co_cd AND b.tr_cd = h.tr_cd
     WHERE h.co_cd = p_co_cd AND h.div_cd = p_div_cd
       AND (p_tr_cd = '' OR h.tr_cd = p_tr_cd)
       AND h.cls_dt BETWEEN p_dt_from AND p_dt_to
     ORDER BY h.cls_nb, d.cls_sq
$$;

---------------------------------------------------------------------------------------
-- Small lookups
---------------------------------------------------------------------------------------

-- CHECK_CD of one invoice: 0 rows when the invoice does not exist.
CREATE FUNCTION usp_cn2405a_h_check_select(p_co_cd text, p_div_cd text, p_inv_no text)
RETURNS TABLE(check_cd text)
LANGUAGE sql STABLE AS $$
    SELECT h.check_cd FROM invoice_h h
     WHERE h.co_cd = p_co_cd AND h.div_cd = p_div_cd AND h.inv_no = p_inv_no
$$;

-- The item's default tax code.  Always one row ('' for an unknown item), since the page
-- reads Rows[0] without a check.
CREATE FUNCTION usp_cn2405a_sub_vat_select(p_co_cd text, p_item_cd text)
RETURNS TABLE(vat_fg text)
LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT i.vat_fg FROM sitem i
                      WHERE i.co_cd = p_co_cd AND i.item_cd = p_item_cd), '')
$$;

-- Rate of a tax code as a fraction; 0 rows for an unknown code (the page then uses 0).
CREATE FUNCTION usp_cn2405a_sub_rate_select(p_vat_cd text)
RETURNS TABLE(vat_rate numeric)
LANGUAGE sql STABLE AS $$
    SELECT r.vat_rate FROM vat_rate r WHERE r.vat_cd = p_vat_cd
$$;

---------------------------------------------------------------------------------------
-- Invoice search (dialog CN2405A_QUERY_SUB) and lines
---------------------------------------------------------------------------------------

-- Invoices of one division with INV_DT in [from, to].  '' for tr, dept or emp matches all;
-- dept and emp are matched against the employee who entered the invoice (INSERT_ID).
CREATE FUNCTION usp_cn2405a_sub_h_select(
    p_co_cd text, p_div_cd text, p_tr_cd text, p_dt_from text, p_dt_to text,
    p_dept_cd text, p_emp_cd text)
RETURNS TABLE(co_cd text, div_cd text, inv_no text, sal_fg text, pur_fg text, tr_cd text,
              tr_nm text, inv_fg text, inv_nm text, tax_fg text, tax_nm text, inv_dt text,
              payee_cd text, check_cd text, inv_cd text, remark_dc text, bw_inv_no text,
              p_tax_no text, p_tax_add text, p_tax_tel text, p_tax_bank text,
              p_tax_bank_no text)
LANGUAGE sql STABLE AS $$
    SELECT h.co_cd, h.div_cd, h.inv_no, h.sal_fg, h.pur_fg, h.tr_cd, coalesce(b.tr_nm, ''),
           h.inv_fg,
           CASE h.inv_fg WHEN '01' THEN '增值税专用发票' WHEN '02' THEN '普通发票' ELSE '' END,
           h.tax_fg,
           CASE h.tax_fg WHEN '1' THEN '含税' WHEN '0' THEN '不含税' ELSE '' END,
           h.inv_dt, h.payee_cd,
           CASE WHEN h.check_cd = '' THEN '未确定' ELSE h.check_cd END,
           h.inv_cd, h.remark_dc, h.bw_inv_no,
           coalesce(b.p_tax_no, ''), coalesce(b.p_tax_add, ''), coalesce(b.p_tax_tel, ''),
           coalesce(b.p_tax_bank, ''), coalesce(b.p_tax_bank_no, '')
      FROM invoice_h h
      LEFT JOIN cn2405a_buyer b ON b.co_cd = h.co_cd AND b.tr_cd = h.tr_cd
      LEFT JOIN semp e ON e.co_cd = h.co_cd AND e.emp_cd = h.insert_id
     WHERE h.co_cd = p_co_cd AND h.div_cd = p_div_cd
       AND (p_tr_cd = '' OR h.tr_cd = p_tr_cd)
       AND h.inv_dt BETWEEN p_dt_from AND p_dt_to
       AND (p_dept_cd = '' OR e.dept_cd = p_dept_cd)
       AND (p_emp_cd = '' OR h.insert_id = p_emp_cd)
     ORDER BY h.inv_dt, h.inv_no
$$;

-- Lines of one invoice by INV_SQ; '' (or an unknown number) gives 0 rows, full columns.
CREATE FUNCTION usp_cn2405a_invoice_l_select(p_co_cd text, p_div_cd text, p_inv_no text)
RETURNS TABLE(co_cd text, div_cd text, inv_no text, inv_sq numeric, item_cd text,
              item_nm text, item_dc text, unitmang_dc text, unit_dc text, inv_qt numeric,
              inv_um numeric, inv_am numeric, vat_fg text, vat_am numeric, cls_nb text,
              cls_sq numeric)
LANGUAGE sql STABLE AS $$
    SELECT l.co_cd, l.div_cd, l.inv_no, l.inv_sq, l.item_cd, coalesce(i.item_nm, ''),
           coalesce(i.item_dc, ''), coalesce(i.unitmang_dc, ''), coalesce(i.unit_dc, ''),
           l.inv_qt, l.inv_um, l.inv_am, l.vat_fg, l.vat_am, l.cls_nb, l.cls_sq
      FROM invoice_l l
      LEFT JOIN sitem i ON i.co_cd = l.co_cd AND i.item_cd = l.item_cd
     WHERE l.co_cd = p_co_cd AND l.div_cd = p_div_cd AND l.inv_no = p_inv_no
     ORDER BY l.inv_sq
$$;

---------------------------------------------------------------------------------------
-- Seller (division) and buyer tax details (dialogs CN2405A_DIV, CN2405A_TRADE)
---------------------------------------------------------------------------------------

-- One row per existing division; DIV_NM from SDIV_TAX when set, else SDIV's.
CREATE FUNCTION usp_cn2405a_sdiv_select(p_co_cd text, p_div_cd text)
RETURNS TABLE(co_cd text, div_cd text, div_nm text, tax_no text, tax_add text,
              tax_tel text, tax_bank text, tax_bank_no text, tax_e_mail text,
              payee_cd text, kor_nm text)
LANGUAGE sql STABLE AS $$
    SELECT d.co_cd, d.div_cd, coalesce(nullif(t.div_nm, ''), d.div_nm),
           coalesce(t.tax_no, ''), coalesce(t.tax_add, ''), coalesce(t.tax_tel, ''),
           coalesce(t.tax_bank, ''), coalesce(t.tax_bank_no, ''), coalesce(t.tax_e_mail, ''),
           coalesce(t.payee_cd, ''), coalesce(e.kor_nm, '')
      FROM sdiv d
      LEFT JOIN sdiv_tax t ON t.co_cd = d.co_cd AND t.div_cd = d.div_cd
      LEFT JOIN semp e ON e.co_cd = t.co_cd AND e.emp_cd = t.payee_cd
     WHERE d.co_cd = p_co_cd AND d.div_cd = p_div_cd
$$;

-- Writes all values of the division's tax details, inserting the row when missing.
CREATE FUNCTION usp_cn2405a_sdiv_update(
    p_co_cd text, p_div_cd text, p_div_nm text, p_tax_no text, p_tax_add text,
    p_tax_tel text, p_tax_bank text, p_tax_bank_no text, p_tax_e_mail text, p_payee_cd text)
RETURNS void
LANGUAGE sql AS $$
    INSERT INTO sdiv_tax (co_cd, div_cd, div_nm, tax_no, tax_add, tax_tel, tax_bank,
                          tax_bank_no, tax_e_mail, payee_cd)
    VALUES (p_co_cd, p_div_cd, p_div_nm, p_tax_no, p_tax_add, p_tax_tel, p_tax_bank,
            p_tax_bank_no, p_tax_e_mail, p_payee_cd)
    ON CONFLICT (co_cd, div_cd) DO UPDATE
       SET div_nm = excluded.div_nm, tax_no = excluded.tax_no, tax_add = excluded.tax_add,
           tax_tel = excluded.tax_tel, tax_bank = excluded.tax_bank,
           tax_bank_no = excluded.tax_bank_no, tax_e_mail = excluded.tax_e_mail,
           payee_cd = excluded.payee_cd
$$;

-- One row per existing buyer: name (STRADE_TAX's when set) and tax details.
CREATE FUNCTION usp_cn2405a_strade_select(p_co_cd text, p_tr_cd text)
RETURNS TABLE(co_cd text, tr_cd text, tr_nm text, p_tax_no text, p_tax_add text,
              p_tax_tel text, p_tax_bank text, p_tax_bank_no text, p_tax_e_mail text)
LANGUAGE sql STABLE AS $$
    SELECT b.co_cd, b.tr_cd, b.tr_nm, b.p_tax_no, b.p_tax_add, b.p_tax_tel, b.p_tax_bank,
           b.p_tax_bank_no, b.p_tax_e_mail
      FROM cn2405a_buyer b
     WHERE b.co_cd = p_co_cd AND b.tr_cd = p_tr_cd
$$;

-- Writes all values of the buyer's tax details, inserting the row when missing.
CREATE FUNCTION usp_cn2405a_strade_update(
    p_co_cd text, p_tr_cd text, p_tr_nm text, p_tax_no text, p_tax_add text,
    p_tax_tel text, p_tax_bank text, p_tax_bank_no text, p_tax_e_mail text)
RETURNS void
LANGUAGE sql AS $$
    INSERT INTO strade_tax (co_cd, tr_cd, tr_nm, p_tax_no, p_tax_add, p_tax_tel, p_tax_bank,
                            p_tax_bank_no, p_tax_e_mail)
    VALUES (p_co_cd, p_tr_cd, p_tr_nm, p_tax_no, p_tax_add, p_tax_tel, p_tax_bank,
            p_tax_bank_no, p_tax_e_mail)
    ON CONFLICT (co_cd, tr_cd) DO UPDATE
       SET tr_nm = excluded.tr_nm, p_tax_no = excluded.p_tax_no,
           p_tax_add = excluded.p_tax_add, p_tax_tel = excluded.p_tax_tel,
           p_tax_bank = excluded.p_tax_bank, p_tax_bank_no = excluded.p_tax_bank_no,
           p_tax_e_mail = excluded.p_tax_e_mail
$$;

---------------------------------------------------------------------------------------
-- Invoice header
---------------------------------------------------------------------------------------

-- Next invoice number of a division and date: the date followed by a 4-digit sequence
-- (yyyyMMdd0001, yyyyMMdd0002, ...), one more than the highest such number in use.
CREATE FUNCTION usp_cn2405a_sdiv_incnb_select(p_co_cd text, p_div_cd text, p_inv_dt text)
RETURNS TABLE(inv_no text)
LANGUAGE sql STABLE AS $$
    SELECT p_inv_dt || lpad((coalesce(max(substr(h.inv_no, length(p_inv_dt) + 1)::int), 0) + 1)::text, 4, '0')
      FROM invoice_h h
     WHERE h.co_cd = p_co_cd AND h.div_cd = p_div_cd
       AND left(h.inv_no, length(p_inv_dt)) = p_inv_dt
       AND substr(h.inv_no, length(p_inv_dt) + 1) ~ '^[0-9]{4}$'
$$;

-- Inserts a header.  INV_NO (position 3, INOUT): '' in, the new number out (a given
-- non-empty number is kept).  Returns one row with INV_NO.
CREATE FUNCTION usp_cn2405a_invoice_h_insert(
    p_co_cd text, p_div_cd text, INOUT inv_no text, p_sal_fg text, p_pur_fg text,
    p_tr_cd text, p_inv_fg text, p_tax_fg text, p_inv_dt text, p_payee_cd text,
    p_check_cd text, p_inv_cd text, p_bw_inv_no text, p_remark_dc text, p_insert_id text)
LANGUAGE plpgsql AS $$
BEGIN
    IF coalesce(inv_no, '') = '' THEN
        SELECT n.inv_no INTO inv_no
          FROM usp_cn2405a_sdiv_incnb_select(p_co_cd, p_div_cd, p_inv_dt) n;
    END IF;
    INSERT INTO invoice_h (co_cd, div_cd, inv_no, sal_fg, pur_fg, tr_cd, inv_fg, tax_fg,
                           inv_dt, payee_cd, check_cd, inv_cd, bw_inv_no, remark_dc,
                           insert_id)
    VALUES (p_co_cd, p_div_cd, inv_no, p_sal_fg, p_pur_fg, p_tr_cd, p_inv_fg, p_tax_fg,
            p_inv_dt, p_payee_cd, p_check_cd, p_inv_cd, p_bw_inv_no, p_remark_dc,
            p_insert_id);
END
$$;

-- Updates a header by (co, div, inv_no).  CHECK_CD and BW_INV_NO are left alone (the page
-- always sends ''; they are set by a confirmation outside this screen); position 15 is
-- stored as MODIFY_ID.
CREATE FUNCTION usp_cn2405a_invoice_h_update(
    p_co_cd text, p_div_cd text, p_inv_no text, p_sal_fg text, p_pur_fg text,
    p_tr_cd text, p_inv_fg text, p_tax_fg text, p_inv_dt text, p_payee_cd text,
    p_check_cd text, p_inv_cd text, p_bw_inv_no text, p_remark_dc text, p_modify_id text)
RETURNS void
LANGUAGE sql AS $$
    UPDATE invoice_h
       SET sal_fg = p_sal_fg, pur_fg = p_pur_fg, tr_cd = p_tr_cd, inv_fg = p_inv_fg,
           tax_fg = p_tax_fg, inv_dt = p_inv_dt, payee_cd = p_payee_cd, inv_cd = p_inv_cd,
           remark_dc = p_remark_dc, modify_id = p_modify_id
     WHERE co_cd = p_co_cd AND div_cd = p_div_cd AND inv_no = p_inv_no
$$;

-- Deletes a header; its lines go with it (ON DELETE CASCADE).
CREATE FUNCTION usp_cn2405a_invoice_h_delete(p_co_cd text, p_div_cd text, p_inv_no text)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM invoice_h
     WHERE co_cd = p_co_cd AND div_cd = p_div_cd AND inv_no = p_inv_no
$$;

---------------------------------------------------------------------------------------
-- Invoice lines
---------------------------------------------------------------------------------------

-- Inserts a line.  INV_SQ (position 4, INOUT): 0 in, max(INV_SQ)+1 of the invoice out.
-- Returns one row with INV_SQ.
CREATE FUNCTION usp_cn2405a_invoice_l_insert(
    p_co_cd text, p_div_cd text, p_inv_no text, INOUT inv_sq numeric, p_item_cd text,
    p_vat_fg text, p_inv_qt numeric, p_inv_um numeric, p_inv_am numeric, p_vat_am numeric,
    p_insert_id text, p_cls_nb text, p_cls_sq numeric)
LANGUAGE plpgsql AS $$
BEGIN
    SELECT coalesce(max(l.inv_sq), 0) + 1 INTO inv_sq
      FROM invoice_l l
     WHERE l.co_cd = p_co_cd AND l.div_cd = p_div_cd AND l.inv_no = p_inv_no;
    INSERT INTO invoice_l (co_cd, div_cd, inv_no, inv_sq, item_cd, vat_fg, inv_qt, inv_um,
                           inv_am, vat_am, cls_nb, cls_sq, insert_id)
    VALUES (p_co_cd, p_div_cd, p_inv_no, inv_sq, p_item_cd, p_vat_fg, p_inv_qt, p_inv_um,
            p_inv_am, p_vat_am, p_cls_nb, p_cls_sq, p_insert_id);
END
$$;

-- Updates a line by (co, div, inv_no, inv_sq), CLS_NB/CLS_SQ included; no matching line
-- (e.g. INV_SQ 0 for an unsaved row) changes nothing and is not an error.  Position 11
-- is stored as MODIFY_ID.
CREATE FUNCTION usp_cn2405a_invoice_l_update(
    p_co_cd text, p_div_cd text, p_inv_no text, p_inv_sq numeric, p_item_cd text,
    p_vat_fg text, p_inv_qt numeric, p_inv_um numeric, p_inv_am numeric, p_vat_am numeric,
    p_modify_id text, p_cls_nb text, p_cls_sq numeric)
RETURNS void
LANGUAGE sql AS $$
    UPDATE invoice_l
       SET item_cd = p_item_cd, vat_fg = p_vat_fg, inv_qt = p_inv_qt, inv_um = p_inv_um,
           inv_am = p_inv_am, vat_am = p_vat_am, cls_nb = p_cls_nb, cls_sq = p_cls_sq,
           modify_id = p_modify_id
     WHERE co_cd = p_co_cd AND div_cd = p_div_cd AND inv_no = p_inv_no AND inv_sq = p_inv_sq
$$;

-- Deletes one line.
CREATE FUNCTION usp_cn2405a_invoice_l_delete(
    p_co_cd text, p_div_cd text, p_inv_no text, p_inv_sq numeric)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM invoice_l
     WHERE co_cd = p_co_cd AND div_cd = p_div_cd AND inv_no = p_inv_no AND inv_sq = p_inv_sq
$$;
